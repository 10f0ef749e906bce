/*
 * Waits 30 seconds after Start, then loads the scene with build index N.
 */
using UnityEngine;

public class S9 : MonoBehaviour {

	public int N;
	
	void Start () {

		Invoke ("Next", 30f);
	
	}
	
	void Next () {

		Application.LoadLevel (N);
	
	}
}
