using UnityEngine;

/// <summary>
/// It has no fields, and Start does nothing when it runs.
/// </summary>
public class Garvivan : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}

	
}
