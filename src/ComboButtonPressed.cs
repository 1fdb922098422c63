/*
 * Unity component whose button handler writes "Combo" to the console log.
 */
using UnityEngine;

public class ComboButtonPressed : MonoBehaviour { 


	void Start () 
	{

	} 
 

    public void BtnController(string name)
    {
        Debug.Log("Combo");
        // An exact match on "Combo" logs the same message a second time.
        if (name == "Combo")
        {
            Debug.Log("Combo");
        }
    }

}
