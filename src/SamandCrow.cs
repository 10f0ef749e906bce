/*
 * Shows a timed exchange between two speakers, starting with bCrow after Clock seconds and
 * alternating through the six texts via Invoke. The order is abCrow, abCrow1, abSam, absam1,
 * absam2, abCrow2, so the buttons appear Clock + 36 seconds after Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class SamandCrow : MonoBehaviour {

	public int lev;
	public float Clock;

	public Text bSam;
	public Text bCrow;
	public Text bsam1;
	public Text bCrow1;
	public Text bsam2;
	public Text bCrow2;

	public Image next;
	public Image Reload;

	// Use this for initialization
	void Start () {

		bSam.enabled= false;
		bCrow.enabled= false;
		bsam1.enabled= false;
		bCrow1.enabled= false;
		bsam2.enabled= false;
		bCrow2.enabled= false;
		next.enabled = false;
		Reload.enabled = false;



		// Clock is set in the Inspector. With Clock at 2, the buttons appear at 38 seconds.
		Invoke ("abCrow", Clock);

	}

	void abSam(){
		bSam.enabled = true;
		if (bSam.enabled = true) {
			Invoke ("absam1", 5);
		}
	}

	void abCrow(){
		bCrow.enabled = true;
		if (bCrow.enabled = true) {
			Invoke ("abCrow1", 5);
		}
	}

	void absam1(){
		bSam.enabled = false;
		bsam1.enabled = true;
		if (bsam1.enabled = true) {
			Invoke ("absam2", 10);
		}
	}

	void abCrow1(){
		bCrow.enabled = false;
		bCrow1.enabled = true;
		if (bCrow1.enabled = true) {
			Invoke ("abSam", 6);
		}
	}

	void absam2(){
		// absam1 has already hidden bSam, so this step only changes bsam1 and bsam2.
		bSam.enabled = false;
		bsam1.enabled = false;
		bsam2.enabled = true;
		if (bsam2.enabled = true) {
			Invoke ("abCrow2", 10);
		}

	}
	void abCrow2(){
		bCrow1.enabled = false;
		bCrow2.enabled = true;
		if (bCrow2.enabled = true) {
			Reload.enabled = true;
			next.enabled = true;
		}

	}



	public void go () {

		Application.LoadLevel (lev);

	}
	public void Replay () {

		Application.LoadLevel (Application.loadedLevel);

	}

	void Update () {

	}
}
