using UnityEngine;

public class cyvivan : MonoBehaviour {

		public GameObject fadepanel;
		public GameObject fade;
		private GameObject garvivan;
		public  GameObject maw_j_laygo;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		// This is looked up by tag again on every frame.
		garvivan = GameObject.FindWithTag ("asdf");
		Debug.Log ("LOL");

		// The panel is switched on every frame, before the tag check runs.
		fadepanel.SetActive (true);
		if (garvivan && garvivan.activeInHierarchy)
		{
			fadepanel.SetActive (true);
			Debug.Log ("qwe");
			}

		}
}
