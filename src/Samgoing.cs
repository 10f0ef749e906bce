using UnityEngine;

public class Samgoing : MonoBehaviour {

	public int lev;

	// Use this for initialization
	void Start () {
	
		// Scene advances by itself after 12 seconds with no button.
		Invoke ("JC", 12f);
	
	}

	void JC () {
		Application.LoadLevel (lev);
	}



	// Update is called once per frame
	void Update () {
	
	}
}
