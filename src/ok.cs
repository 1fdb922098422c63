using UnityEngine;
using System;

public class ok : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Logs the current local time as a tick count, where one tick is 100 nanoseconds.
	/// </summary>
	public void Ali(){
		Debug.Log(DateTime.Now.Ticks.ToString());
	}
}
