/*
 * Turns clicks on tagged 3D buttons into one visible character image. Each left click raycasts
 * from the main camera, and the hit collider's tag picks which of seven image objects is shown
 * while the other six are hidden. Every matching branch calls SetActive on all seven fields.
 */
using UnityEngine;

public class garvivan : MonoBehaviour {
	public GameObject imagejoan;
	public GameObject imagefantasy;
	public GameObject Imageflash;
	public GameObject Imagerobot;
	public GameObject Imagehulk;
	public GameObject Imagespier_man;
	public GameObject wonder_woman;
	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {
		// Only the frame the left button goes down starts a pick, so holding the button does
		// nothing more.
		if (Input.GetMouseButtonDown (0))
			{
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				Debug.Log("asdj");
				RaycastHit hit;
		
				// The bool result is not used. When nothing is hit, hit keeps its default value
				// and its collider is null, which the next check catches.
				Physics.Raycast (ray, out hit);
				if (hit.collider == null) {
					return;
				}
//FISRT BUTTON JOAN ARK
				if (hit.collider.tag == "Button_Character_0") {
				// Tags are tested as four separate if/else-if pairs. A collider has one tag, so at
				// most one branch runs per click, and a tag that matches none leaves the current
				// image as it is.
				Debug.Log("garvivan");
				imagejoan.SetActive(true);
				imagefantasy.SetActive(false);
				Imageflash.SetActive(false);
				Imagerobot.SetActive(false);
				Imagehulk.SetActive(false);
				Imagespier_man.SetActive(false);
				wonder_woman.SetActive(false);
				
				
				
				} else if (hit.collider.tag == "Button_Character_1") {
				imagefantasy.SetActive(true);
				imagejoan.SetActive(false);
				Imageflash.SetActive(false);
				Imagerobot.SetActive(false);
				Imagehulk.SetActive(false);
				Imagespier_man.SetActive(false);
				wonder_woman.SetActive(false);

				}
//SECOND BUTTON FLAHS
			if (hit.collider.tag == "Button_Character_2") {
				imagefantasy.SetActive(false);
				imagejoan.SetActive(false);
				Imageflash.SetActive(true);
				Imagerobot.SetActive(false);
				Imagehulk.SetActive(false);
				Imagespier_man.SetActive(false);
				wonder_woman.SetActive(false);
				
				} else if (hit.collider.tag == "Button_Character_3") {
					// From here on the shown image is activated after the others are hidden.
					// Within one frame this order does not change the result.
					imagefantasy.SetActive(false);
					imagejoan.SetActive(false);
					Imageflash.SetActive(false);
					Imagehulk.SetActive(false);
					Imagespier_man.SetActive(false);
					wonder_woman.SetActive(false);
					Imagerobot.SetActive(true);
					
				}
//HULK
				if (hit.collider.tag == "Button_Character_4") {
					imagefantasy.SetActive(false);
					imagejoan.SetActive(false);
					Imageflash.SetActive(false);
					Imagerobot.SetActive(false);
					Imagespier_man.SetActive(false);
					wonder_woman.SetActive(false);
				Imagehulk.SetActive(true);
					
				} else if (hit.collider.tag == "Button_Character_5") {
					imagefantasy.SetActive(false);
					imagejoan.SetActive(false);
					Imageflash.SetActive(false);
					Imagerobot.SetActive(false);
					Imagehulk.SetActive(false);
					wonder_woman.SetActive(false);
				Imagespier_man.SetActive(true);
					
				}


				//GIRL
				if (hit.collider.tag == "Button_Character_6") {
					// Button_Character_6 shows imagefantasy, the same image as Button_Character_1.
					imagefantasy.SetActive(true);
					imagejoan.SetActive(false);
					Imageflash.SetActive(false);
				Imagehulk.SetActive(false);
				Imagerobot.SetActive(false);
				Imagespier_man.SetActive(false);
				wonder_woman.SetActive(false);
					
				} else if (hit.collider.tag == "Button_Character_7") { //last button
					// This is the only branch that shows wonder_woman.
					imagefantasy.SetActive(false);
					imagejoan.SetActive(false);
					Imageflash.SetActive(false);
					Imagerobot.SetActive(false);
					Imagehulk.SetActive(false);
					Imagespier_man.SetActive(false);
					wonder_woman.SetActive(true);
					
				}	
			}
	}
}
