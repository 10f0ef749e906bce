/*
 * Shows alternating speech texts on a timer chain started in Start, then hides the Soldier image
 * and reveals the next and reload buttons.
 */
using UnityEngine;
using UnityEngine.UI;

public class S4 : MonoBehaviour {

	public int lev;

	public Image next;
	public Image reload;

	public Image Soldier;

	public Text Sam;
	public Text Sam1;
	public Text Sam2;



	public Text Sod;
	public Text Sod1;


	// Use this for initialization
	void Start () {
	
		next.enabled = false;
		reload.enabled = false;
	
		// Every text starts hidden, so nothing shows for the first 7 seconds until Sd.
		Sam.enabled = false;
		Sam1.enabled = false;
		Sam2.enabled = false;
		Sod.enabled = false;
		Sod1.enabled = false;

		Invoke ("Sd", 7f);
	}

	void Sd(){
		Sod.enabled = true;

		Invoke ("Sa", 8f);

	}

	void Sa(){
		Sod.enabled = false;
		Sam.enabled = true;

		Invoke ("Sd1", 7f );
	}

	void Sd1(){
		Sod1.enabled = true;

		Invoke ("Sa1", 8f);
	}

	void Sa1(){
		Sam.enabled = false;
		Sod1.enabled = false;
		Sam1.enabled = true;

		Invoke ("Sa2", 8f);
	}
	void Sa2(){
		// Start leaves Soldier alone, and this is the only line that changes it, 38 seconds after
		// Start (7 + 8 + 7 + 8 + 8).
		Soldier.enabled = false;
		Sam1.enabled = false;
		Sam2.enabled = true;
		next.enabled = true;
		reload.enabled = true;

	
	}

	public void go () {
		Application.LoadLevel (lev);

	}

	public void replay(){
		Application.LoadLevel (Application.loadedLevel);
	}

}
