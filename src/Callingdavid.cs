/*
 * Scrolls this object's main texture horizontally, adding 0.001 each physics step and scaling the
 * shift by velocity.
 */
using UnityEngine;

public class Callingdavid : MonoBehaviour {

	Material materialAtual;

	public float velocity;

	float offset;

	// Use this for initialization
	void Start () {
		materialAtual = GetComponent<Renderer> ().material;

	}
	
	void FixedUpdate () {

		offset += 0.001f;

		materialAtual.SetTextureOffset ("_MainTex", new Vector2 (offset*velocity, 0));

	}
}
