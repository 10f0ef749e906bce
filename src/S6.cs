/*
 * Plays a three-way conversation by toggling Text components on a fixed timer chain. Start hides
 * everything and schedules Yo. Each later method hides one speaker's previous line, shows the
 * next, and schedules the following step by name, so the Invoke strings must match the method
 * names exactly. Yona's lines interleave first with Saul's and then with Sfrnd's. The next and
 * reload buttons appear only in the last step.
 */
using UnityEngine;
using UnityEngine.UI;

public class S6 : MonoBehaviour {

	public int lev;
	
	public Image next;
	public Image reload;

	public Text Yona;
	public Text Yona1;
	public Text Yona2;
	public Text Yona3;
	public Text Yona4;
	public Text Yona5;
	public Text Yona6;
	public Text Yona7;

	public Text Saul;
	public Text Saul1;
	public Text Saul2;

	public Text Sfrnd;
	public Text Sfrnd1;
	public Text Sfrnd2;
	public Text Sfrnd3;
	public Text Sfrnd4;

	// Use this for initialization
	void Start () {

		next.enabled = false;
		reload.enabled = false;
		
		Yona.enabled = false;
		Yona1.enabled = false;
		Yona2.enabled = false;
		Yona3.enabled = false;
		Yona4.enabled = false;
		Yona5.enabled = false;
		Yona6.enabled = false;
		Yona7.enabled = false;
		
		Saul.enabled = false;
		Saul1.enabled = false;
		Saul2.enabled = false;
		
		Sfrnd.enabled = false;
		Sfrnd1.enabled = false;
		Sfrnd2.enabled = false;
		Sfrnd3.enabled = false;
		Sfrnd4.enabled = false;
		
		Invoke ("Yo", 4f);
		
	}
	
	void Yo(){
		Yona.enabled = true;
		
		Invoke ("Sa", 4f);
		
	}
	
	void Sa(){
		Saul.enabled = true;

		// The 12-second wait leaves Yona and Saul on screen together before Yo1 replaces Yona's
		// line.
		Invoke ("Yo1", 12f);

	}
	void Yo1(){
		Yona.enabled = false;
		Yona1.enabled = true;

		Invoke ("Sa1", 6f);

	}
	void Sa1(){
		Saul.enabled = false;
		Saul1.enabled = true;

		Invoke ("Sf", 4f);

	}

	void Sf(){
		// Saul's line is hidden here and Saul stays silent until Sa2, while Sfrnd takes over as
		// the second speaker.
		Saul1.enabled = false;
		Sfrnd.enabled = true;

		Invoke ("Yo2", 6f);

	}

	void Yo2(){
		Yona1.enabled = false;
		Yona2.enabled = true;

		Invoke ("Sf1", 4f);

	}

	void Sf1(){
		Sfrnd.enabled = false;
		Sfrnd1.enabled = true;

		Invoke ("Yo3", 4f);

	}

	void Yo3(){
		Yona2.enabled = false;
		Yona3.enabled = true;
		
		Invoke ("Sf2", 4f);
		
	}
	void Sf2(){
		Sfrnd1.enabled = false;
		Sfrnd2.enabled = true;
		
		Invoke ("Yo4", 12f);
		
	}
	void Yo4(){
		Yona3.enabled = false;
		Yona4.enabled = true;

		Invoke ("Sf3", 4f);
		
	}

	void Sf3(){
		Sfrnd2.enabled = false;
		Sfrnd3.enabled = true;
		
		Invoke ("Yo5", 8f);
		
	}

	void Yo5(){
		Yona4.enabled = false;
		Yona5.enabled = true;

		Invoke ("Sf4", 4f);
		
	}

	void Sf4(){
		Sfrnd3.enabled = false;
		Sfrnd4.enabled = true;
		
		Invoke ("Yo6", 10f);
		
	}
	void Yo6(){
		// Sfrnd4 is cleared here, so only Yona6 and then Saul2 remain for the closing exchange.
		Sfrnd4.enabled = false;
		Yona5.enabled = false;
		Yona6.enabled = true;

		Invoke ("Sa2", 6f);
		
	}

	void Sa2(){
		Saul2.enabled = true;

		Invoke ("Yo7", 6f);

	}

	/// <summary>
	/// Saul2 stays visible with Yona7; buttons appear 98 seconds after Start.
	/// </summary>
	void Yo7(){
		Yona6.enabled = false;
		Yona7.enabled = true;
		next.enabled = true;
		reload.enabled = true;

	}
	
	
	public void go () {
		Application.LoadLevel (lev);

	}

	public void replay(){
		Application.LoadLevel (Application.loadedLevel);
	}
}
