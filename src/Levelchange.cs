/*
 * Loads the scene whose build index is Next when Target is called.
 */
using UnityEngine;

public class Levelchange : MonoBehaviour {

	public int Next;

	public void Target() {
		Application.LoadLevel (Next);

	}
}
