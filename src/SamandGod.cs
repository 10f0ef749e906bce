/*
 * Plays an alternating God and Sam dialogue on an Invoke chain. The first three gaps all use
 * Clock, and the rest are fixed at 10, 6 and 12 seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class SamandGod : MonoBehaviour {

	public Image Next;

	public Image Reload;

	public int John;

	public float Clock;

	public Text God;
	public Text Sam;
	public Text God1;
	public Text Sam1;
	public Text God2;
	public Text Sam2;

	// Use this for initialization
	void Start () {

		God.enabled= false;
		Sam.enabled= false;
		God1.enabled= false;
		Sam1.enabled= false;
		God2.enabled= false;
		Sam2.enabled= false;
		Next.enabled= false;
		Reload.enabled= false;


		// Example with Clock at 3: god fires at 3 s, sam at 6, god1 at 9, sam1 at 19, god2 at 25,
		// and sam2 with the buttons at 37.
		Invoke ("god", Clock);

	}

	void god(){
		God.enabled = true;
		if (God.enabled = true) {
			Invoke ("sam", Clock);
		}
	}

	void sam(){
		Sam.enabled = true;
		if (Sam.enabled = true) {
			Invoke ("god1", Clock);
		}
	}

	void god1(){
		God.enabled = false;
		Sam.enabled = false;
		God1.enabled = true;
		if (God1.enabled = true) {
			Invoke ("sam1", 10);
		}
	}

	void sam1(){
		Sam1.enabled = true;
		if (Sam1.enabled = true) {
			Invoke ("god2", 6);
		}
	}

	void god2(){
		God1.enabled = false;
		Sam1.enabled = false;
		God2.enabled = true;
		if (God2.enabled = true) {
			Invoke ("sam2", 12);
		}
	}

	void sam2(){
		Sam2.enabled = true;
		if (Sam2.enabled = true) {
			Next.enabled = true;
			Reload.enabled = true;
		}
	}




	public void get () {

		// get and Replay load fixed build indices rather than a field or the current scene's
		// index.
		Application.LoadLevel (349);

	}

	public void Replay () {

		Application.LoadLevel (348);

	}


	void Update () {
	
	}
}
