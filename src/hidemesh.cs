using UnityEngine;

public class hidemesh : MonoBehaviour {
	public GameObject Peasant_Man;
	// Use this for initialization
	void Start () {
		// Both objects need a SkinnedMeshRenderer. Only drawing stops, and the objects stay
		// active.
		Peasant_Man.GetComponent<SkinnedMeshRenderer> ().enabled = false;
		gameObject.GetComponent<SkinnedMeshRenderer> ().enabled = false;
		}
	
	// Update is called once per frame
	void Update () {

	}
}
