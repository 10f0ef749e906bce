/*
 * Hides the N and P images at Start and shows both 15 seconds later. go loads scene lev, and
 * replay reloads this one.
 */
using UnityEngine;
using UnityEngine.UI;

public class S1 : MonoBehaviour {

	public Image N;
	public Image P;
	public int lev;

	// Use this for initialization
	
	void Start () {

		N.enabled = false;
		P.enabled = false;
	
		Invoke ("Sc1", 15f);
	}

	void Sc1(){
		N.enabled = true;
		P.enabled = true;
	}

	public void go () {
		Application.LoadLevel (lev);
		
	}
	
	public void replay(){
		Application.LoadLevel (Application.loadedLevel);
	}
	}
