/*
 * Plays crowd clips on this object's AudioSource: Start schedules sound to run every ten seconds,
 * and PlaySound plays sound1 on demand.
 */
using UnityEngine;

public class crowd_voice : MonoBehaviour {
	public AudioClip sound1;
	public AudioClip sound2;
	public AudioSource audio;
	int randomsound;
	// Use this for initialization
	void Start () {
		// The first call comes four seconds after Start.
		InvokeRepeating ("sound", 4f, 10f);
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void PlaySound()
	{
		GetComponent<AudioSource>().PlayOneShot(sound1);
			}

	void sound()
	{


		// Integer Random.Range excludes its upper bound, so this gives 1 to 4; 2 and 3 play
		// sound1, 1 and 4 play sound2, an even split.
		randomsound = Random.Range (1, 5);

		if (randomsound == 2) {
			GetComponent<AudioSource>().PlayOneShot(sound1);
			Debug.Log (randomsound);
				} else if (randomsound == 1) {
				             GetComponent<AudioSource>().PlayOneShot(sound2);
			Debug.Log (randomsound);
				} else if (randomsound == 3) {
				             GetComponent<AudioSource>().PlayOneShot(sound1);
			Debug.Log (randomsound);
				} else if (randomsound == 4) {
				             GetComponent<AudioSource>().PlayOneShot(sound2);
			Debug.Log (randomsound);
				}
		}
		
}
