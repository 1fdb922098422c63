using UnityEngine;

public class moregames : MonoBehaviour {

		// Use this for initialization
		void Start () {
				
		}
		
		// Update is called once per frame
		void Update () {


		}
		/// <summary>
		/// Both branches open the same store page. The click check only changes the logged text.
		/// </summary>
		public void GAMES()
		{

				if (Input.GetMouseButtonDown (0)) {
						Application.OpenURL ("https://store.example/apps/dev?id=0000000000000000000&hl=en");
						Debug.Log ("tech");
				} else {
				
						Application.OpenURL ("https://store.example/apps/dev?id=0000000000000000000&hl=en");
						Debug.Log ("BradaVia");

				}
		}
}
