using UnityEngine;

public class Sheeplion : MonoBehaviour {

	public int lev;

	// Use this for initialization
	void Start () {

		// Scene advances by itself after 20 seconds with no button.
		Invoke ("JC", 20f);

	}

	void JC () {
		Application.LoadLevel (lev);
	}



	// Update is called once per frame
	void Update () {

	}
}
