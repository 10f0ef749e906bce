/*
 * Scrolls this object's main texture horizontally, subtracting 0.001 each physics step, so it
 * moves the opposite way to Callingdavid.
 */
using UnityEngine;

public class Offset : MonoBehaviour {

	Material materialAtual1;

	public float velocity1;

	float offset1;

	// Use this for initialization
	void Start () {
		materialAtual1 = GetComponent<Renderer> ().material;
		
	}
	
	void FixedUpdate () {

		offset1 -= 0.001f;

		materialAtual1.SetTextureOffset ("_MainTex", new Vector2 (offset1*velocity1, 0));

	}
}
