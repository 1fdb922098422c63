/*
 * Counts a randomly chosen time down on a UI Text each frame. When it reaches one second, it
 * stops, hides image and activates EnemyLevel.
 */
using UnityEngine;
using UnityEngine.UI;


public class myTimer : MonoBehaviour {

		private float mycoolTimer;
		public Text timerText;
		private bool timerIsActive = true;
		public GameObject image;
		public GameObject EnemyLevel;
		public int ak;

		// Use this for initialization
		void Start () {
				timerText = GetComponent<Text> ();
			// The integer range gives 1 to 5, which maps to 10, 15, 20, 25 or 27 seconds.
			ak = Random.Range (1, 6);
			if (ak == 1) {
				mycoolTimer = 10;
				Debug.Log ("A");
			} else if (ak == 2) {
				mycoolTimer = 15;
				Debug.Log ("b");
			} 
			
			if (ak == 3) {
				mycoolTimer = 20;
				Debug.Log ("c");
			} else if (ak == 4) {
				mycoolTimer = 25;
				Debug.Log ("d");
			} else if (ak == 5) {
				mycoolTimer = 27;
				Debug.Log ("e");
			}
		}
		
		// Update is called once per frame
		void Update () {
				if (timerIsActive) {
						mycoolTimer -= Time.deltaTime;
						timerText.text = mycoolTimer.ToString ("f10");

						print (mycoolTimer);
						// The threshold is one second, so a 10-second draw ends after about nine
						// seconds. Setting timerIsActive to false makes this run only once.
						if (mycoolTimer <= 1f) {
								mycoolTimer = 0;
								timerIsActive = false;
								image.SetActive (false);
						EnemyLevel.SetActive (true);
						
								print ("HI AK");
						}
				}

		}
		
}
