/*
 * Button handlers: target loads the scene at index Next, and C2 loads a fixed index.
 */
using UnityEngine;

public class Storymenu : MonoBehaviour {

	public int Next;

	public void target() {
		Application.LoadLevel (Next);

	}

	public void C2(){
		Application.LoadLevel (359);

	}

}
