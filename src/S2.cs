/*
 * Runs a short two-speaker exchange on timers, swapping texts through a chain of Invoke calls and
 * revealing the next and reload buttons at the end.
 */
using UnityEngine;
using UnityEngine.UI;

public class S2 : MonoBehaviour {

	public int lev;

	public Image next;
	public Image reload;

	public Text Sa;
	public Text Sa1;
	public Text Sa2;
	public Text So;
	public Text So1;

	// Use this for initialization
	void Start () {

		next.enabled = false;
		reload.enabled = false;

		Sa.enabled = true;
		Sa1.enabled = false;
		Sa2.enabled = false;
		So.enabled = false;
		So1.enabled = false;
		

		Invoke ("Sl", 9f);
	}

	void Sl(){
		Sa.enabled = false;
		Sa1.enabled = true;

		Invoke ("Sd", 8f);

	}

	void Sd(){
		So.enabled = true;

		Invoke ("Sd1", 8f);

	}

	/// <summary>
	/// Last step, reached 34 seconds after Start (9 + 8 + 8 + 9) through Sd1 even though it is
	/// declared before it. So1 stays visible alongside Sa2.
	/// </summary>
	void Sl1(){
		Sa1.enabled = false;
		Sa2.enabled = true;
		next.enabled = true;
		reload.enabled = true;

	} 

	void Sd1(){
		So.enabled = false;
		So1.enabled = true;
		
		Invoke ("Sl1", 9f);
	}
	
	public void go () {
		Application.LoadLevel (lev);
		
	}
	
	public void replay(){
		Application.LoadLevel (Application.loadedLevel);
	}
}
