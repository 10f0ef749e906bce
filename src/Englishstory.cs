/*
 * Loads scene 357 when the public target method is called.
 */
using UnityEngine;

public class Englishstory : MonoBehaviour {

	public void target(){
		
		Application.LoadLevel (357);
		
	}
}
