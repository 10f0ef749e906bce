/*
 * Alternates two sets of dialogue texts, Yo and DD, on an Invoke timer chain. Each step swaps one
 * side's line, so at most one text of each set is visible at a time. The next and reload buttons
 * are revealed in D5, the final step.
 */
using UnityEngine;
using UnityEngine.UI;

public class S8 : MonoBehaviour {

	public int lev;
	
	public Image next;
	public Image reload;
	
	public Text Yo;
	public Text Yo1;
	public Text Yo2;
	public Text Yo3;
	public Text Yo4;
	public Text Yo5;
	public Text Yo6;
	
	public Text DD;
	public Text DD1;
	public Text DD2;
	public Text DD3;
	public Text DD4;
	public Text DD5;

	// Use this for initialization
	void Start () {

		next.enabled = false;
		reload.enabled = false;
		
		Yo.enabled = false;
		Yo1.enabled = false;
		Yo2.enabled = false;
		Yo3.enabled = false;
		Yo4.enabled = false;
		Yo5.enabled = false;
		Yo6.enabled = false;
		
		DD.enabled = false;
		DD1.enabled = false;
		DD2.enabled = false;
		DD3.enabled = false;
		DD4.enabled = false;
		DD5.enabled = false;
		
		// Timeline: Y fires at 6 s and a step follows every 6 s through Y4 at 54 s. After that
		// come D4 at 66, Y5 at 70, Y6 at 82 and D5 at 92.
		Invoke ("Y", 6f);
	
	}

	void Y(){
		Yo.enabled = true;
		
		Invoke ("D", 6f);
	}
	void D(){
		DD.enabled = true;

		Invoke ("Y1", 6f);
	}
	void Y1(){
		Yo.enabled = false;
		Yo1.enabled = true;

		Invoke ("D1", 6f);
	}
	void D1(){
		DD.enabled = false;
		DD1.enabled = true;

		Invoke ("Y2", 6f);
	}
	void Y2(){
		Yo1.enabled = false;
		Yo2.enabled = true;

		Invoke ("D2", 6f);
	}
	void D2(){
		DD1.enabled = false;
		DD2.enabled = true;

		Invoke ("Y3", 6f);
	}
	void Y3(){
		Yo2.enabled = false;
		Yo3.enabled = true;

		Invoke ("D3", 6f);
	}
	void D3(){
		DD2.enabled = false;
		DD3.enabled = true;
		
		Invoke ("Y4", 6f);
	}
	void Y4(){
		Yo3.enabled = false;
		Yo4.enabled = true;

		Invoke ("D4", 12f);
	}
	void D4(){
		DD3.enabled = false;
		DD4.enabled = true;
		
		Invoke ("Y5", 4f);
	}
	void Y5(){
		Yo4.enabled = false;
		Yo5.enabled = true;

		// Y5 and Y6 run back to back with no DD step between them, so DD4 stays up from D4 until
		// D5 replaces it.
		Invoke ("Y6", 12f);
	}
	void Y6(){
		Yo5.enabled = false;
		Yo6.enabled = true;

		Invoke ("D5", 10f);
	}
	void D5(){
		DD4.enabled = false;
		DD5.enabled = true;
		next.enabled = true;
		reload.enabled = true;
	}

	public void go () {
		Application.LoadLevel (lev);

	}

	public void replay(){
		// Restarts this scene's sequence by reloading it.
		Application.LoadLevel (Application.loadedLevel);
	}
}
