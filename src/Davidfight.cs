/*
 * Plays a timed scene of lion and David pictures followed by speech lines, where each step hides
 * one image or text and shows the next. Start puts every element in its opening state and
 * schedules J1. Each Jn then schedules the next by name with Invoke, so the chain runs J1 through
 * J17 once and stops. The next and reload buttons stay hidden until J17, after which go or replay
 * loads another scene or restarts this one.
 */
using UnityEngine;
using UnityEngine.UI;

public class Davidfight : MonoBehaviour {

	public int lev;

	public Image next;
	public Image reload;

	public Image lion1;
	public Image lion2;
	public Image lion3;
	public Image lion4;
	public Image lion5;
	public Image lion6;
	public Image lion7;
	public Image lion8;
	public Image lion9;
	public Image lion10;
	public Image lion11;

	public Image david1;
	public Image david2;
	public Image david3;
	public Image david4;
	public Image david5;
	public Image david6;
	public Image david7;

	public Text Db1;
	public Text Db2;
	public Text Db3;

	public Text D1;
	public Text D2;
	public Text D3;


	// Use this for initialization
	void Start () {

		next.enabled = false;
		reload.enabled = false;

		lion1.enabled = true;
		lion2.enabled = false;
		lion3.enabled = false;
		lion4.enabled = false;
		lion5.enabled = false;
		lion6.enabled = false;
		lion7.enabled = false;
		lion8.enabled = false;
		lion9.enabled = false;
		lion10.enabled = false;
		lion11.enabled = false;


		david1.enabled = true;
		david2.enabled = false;
		david3.enabled = false;
		david4.enabled = false;
		david5.enabled = false;
		david6.enabled = false;
		david7.enabled = false;

		Db1.enabled = false;
		Db2.enabled = false;
		Db3.enabled = false;

		D1.enabled = false;
		D2.enabled = false;
		D3.enabled = false;

		// The whole chain hangs on this call. Renaming any J method without changing its string
		// stops the sequence at that point.
		Invoke ("J1", 3f);
	
	}

	void J1(){
		lion1.enabled = false;
		lion2.enabled = true;
		// David's pictures change less often than the lion's: david2 stays up through J4 while
		// lions 2 to 4 take turns.
		david2.enabled = true;
		david1.enabled = false;

		Invoke ("J2", 3f);
	}
	void J2(){
		lion2.enabled = false;
		lion3.enabled = true;

		Invoke ("J3", 3f);
	}
	void J3(){
		lion3.enabled = false;
		lion4.enabled = true;

		Invoke ("J4", 3f);
	}
	void J4(){
		lion4.enabled = false;
		lion4.enabled = true;

		Invoke ("J5", 3f);
	}
	void J5(){
		david2.enabled = false;
		lion4.enabled = false;
		david3.enabled = true;
		lion5.enabled = true;

		Invoke ("J6", 3f);
	}
	void J6(){
		lion5.enabled = false;
		lion6.enabled = true;

		Invoke ("J7", 3f);
	}
	void J7(){
		lion6.enabled = false;
		lion7.enabled = true;
		david3.enabled = false;
		david4.enabled = true;

		Invoke ("J8", 3f);
	}
	void J8(){
		lion7.enabled = false;
		lion8.enabled = true;

		Invoke ("J9", 3f);
	}
	void J9(){
		lion8.enabled = false;
		lion9.enabled = true;

		Invoke ("J10", 3f);
	}
	void J10(){
		lion9.enabled = false;
		lion10.enabled = true;
		david4.enabled = false;
		david5.enabled = true;

		Invoke ("J11", 3f);
	}
	void J11(){
		david5.enabled = false;
		david6.enabled = true;
		lion10.enabled = false;
		lion11.enabled = true;


		// From here the gaps lengthen: 4, 6, 4, 4, 4, 4 seconds for the speech lines.
		Invoke ("J12", 4f);
	}
	void J12(){
		david6.enabled = false;
		// Db1 and david7 come up together. D1 joins six seconds later in J13, and both texts go in
		// J14.
		Db1.enabled = true;
		david7.enabled = true;



		Invoke ("J13", 6f);
	}
	void J13(){
		D1.enabled = true;

		Invoke ("J14", 4f);
	}
	void J14(){
		Db1.enabled = false;
		D1.enabled = false;
		Db2.enabled = true;

		Invoke ("J15", 4f);
	}
	void J15(){
		D2.enabled = true;

		Invoke ("J16", 4f);
	}
	void J16(){
		Db2.enabled = false;
		Db3.enabled = true;

		Invoke ("J17", 4f);
	}

	/// <summary>
	/// End of the chain: D3 stays up and the buttons appear 59 seconds after Start.
	/// </summary>
	void J17(){
		D2.enabled = false;
		D3.enabled = true;
		next.enabled = true;
		reload.enabled = true;
	}



	public void go () {
		// lev is a scene build index set in the Inspector.
		Application.LoadLevel (lev);
	
	}

	public void replay(){
		// Reloads the current scene by its own build index, so a fresh instance runs Start and the
		// sequence begins again.
		Application.LoadLevel (Application.loadedLevel);
	}
}
