/*
 * Waits 10 seconds after Start, then loads the scene with build index N.
 */
using UnityEngine;

public class S7 : MonoBehaviour {

	public int N;

	void Start () {
	
		Invoke ("Next", 10f);
	
	}

	void Next () {
	
		Application.LoadLevel (N);
	
	}



}
