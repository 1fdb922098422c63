/*
 * Hides the combo button at start and reshows it on a repeating timer, hides it when its axis
 * reads pressed, and shows its sprite only while a Game object exists and time runs.
 */
using UnityEngine;

public class ComboHandler : MonoBehaviour {

	public GameObject comboButton;
	public GameObject comboButtonSprite;

	// Use this for initialization
	void Start () {
		comboButton.SetActive (false);
		// First shown 20 seconds after start, then reshown every 20 seconds even if already
		// visible.
		InvokeRepeating ("ComboButton", 20f, 20f);
	}

	void ComboButton () {
		comboButton.SetActive (true);
	}

	void Update(){
		Debug.Log (ControlFreak2.CF2Input.GetAxis("P1Button4"));

		if (ControlFreak2.CF2Input.GetAxis ("P1Button4") == 1) {
			comboButton.SetActive (false);
		}


		if (GameObject.Find ("Game") && Time.timeScale != 0) {
			comboButtonSprite.SetActive (true);
			Debug.Log (ControlFreak2.CF2Input.GetAxis ("!!!Game"));
		} else {
			comboButtonSprite.SetActive (false);
			Debug.Log (ControlFreak2.CF2Input.GetAxis ("Game"));
		}
	}
}
