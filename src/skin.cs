using UnityEngine;

public class skin : MonoBehaviour {
	public GameObject CC_Base_Body;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Runs every frame, so any deactivation made elsewhere is undone by the next frame.
		CC_Base_Body.SetActive (true);
	}
}
