/*
 * Plays a longer timed dialogue by toggling three groups of UI texts and several images, then
 * reveals two images at the end. Start hides most of them and schedules Sd; each step schedules
 * the next through Invoke, so Sd to Fn form one chain ending about 112 seconds after Start.
 */
using UnityEngine;
using UnityEngine.UI;


public class Scene2of5 : MonoBehaviour {

		
		/// <summary>
		/// Images revealed only by Fn at the end of the chain.
		/// </summary>
		public Image N;
		public Image P;
	
		
		/// <summary>
		/// Build index loaded by go.
		/// </summary>
		public int lev;
		public Text Sam;
		public Text Sam1;
		public Text Sam2;
		public Text Sam3;
		public Text Sam4;
		public Text Sam5;
		public Text Sold;
		public Text Sold1;
		public Text Sold2;
		public Text Sold3;
		public Text Saul;
		public Text Saul1;
		public Text Saul2;
		public Text Saul3;
		public Text Saul4;
		public Text Saul5;
		public Text Saul6;
		public Text Saul7;
		public Text Saul8;
		
		/// <summary>
		/// Samuel and Soldier are not hidden in Start, so they keep their scene state until Sd1 or
		/// Sa changes them.
		/// </summary>
		public Image Samuel;
		public Image Soaul;
		public Image Soldier;
		
		public Image man1;
		public Image man2;
		public Image man3;
		
		public Text mant1;
		public Text mant2;
		public Text mant3;
		
		
	

		void Start () {
			N.enabled = false;
			P.enabled = false;
			Sam.enabled = false;
			Sam1.enabled = false;
			Sam2.enabled = false;
			Sam3.enabled = false;
			Sam4.enabled = false;
			Sam5.enabled = false;
			Sold.enabled = false;
			Sold1.enabled = false;
			Sold2.enabled = false;
			Sold3.enabled = false;
			Saul.enabled = false;
			Saul1.enabled = false;
			Saul2.enabled = false;
			Saul3.enabled = false;
			Saul4.enabled = false;
			Saul5.enabled = false;
			Saul6.enabled = false;
			Saul7.enabled = false;
			Saul8.enabled = false;
			Soaul.enabled = false;
			
			man1.enabled = false;
			man2.enabled = false;
			man3.enabled = false;

			mant1.enabled = false;
			mant2.enabled = false;
			mant3.enabled = false;
		
			// Steps are found by name through Invoke; renaming a method breaks the chain without a
			// compile error.
			Invoke("Sd",2f);
		}
		
		void Sd(){
			
			Sold.enabled = true;
			Invoke("Sl",2f);
			}
		
		void Sl(){
			
			Saul.enabled = true;
			Invoke("Sa",3f);
			}
		
		/// <summary>
		/// Clears the opening Sold and Saul texts and the Soldier image before showing Sam.
		/// </summary>
		void Sa(){
			
			Sold.enabled = false;
			Soldier.enabled = false;
			Saul.enabled = false;
			Sam.enabled = true;
			Invoke("Sl1",4f);
			
		}
		
		void Sl1(){
			
			
			Saul1.enabled = true;
			Invoke("Sa1",4f);
			}
		void Sa1(){
			
			
			Sam.enabled = false;
			Sam1.enabled = true;
			Invoke("Sl2",4f);
			}
		
		void Sl2(){
			
			
			Saul1.enabled = false;
			Saul2.enabled = true;
			Invoke("Sa2",4f);
			}
		void Sa2(){
			
			
			Sam1.enabled = false;
			Sam2.enabled = true;
			Invoke("Sl3",4f);
			}
		
		void Sl3(){
			
			
			Saul2.enabled = false;
			Saul3.enabled = true;
			Invoke("Sa3",4f);
			}
		
		void Sa3(){
			
			
			Sam2.enabled = false;
			Sam3.enabled = true;
			Invoke("Sl4",4f);
		}
		
		void Sl4(){
			
			
			Saul3.enabled = false;
			Saul4.enabled = true;
			Invoke("Sa4",4f);
		}
		
		void Sa4(){
			
			
			Sam3.enabled = false;
			Sam4.enabled = true;
			// The two 10-second gaps here and in Sl5 are the longest in the chain.
			Invoke("Sl5",10f);
		}
		
		void Sl5(){
			
			
			Saul4.enabled = false;
			Saul5.enabled = true;
			Invoke("Sl6",10f);
			}
		
		void Sl6(){
			
			
			Saul5.enabled = false;
			Saul6.enabled = true;
			Invoke("Sa5",4f);
			}
		
		void Sa5(){
			
			
			Sam4.enabled = false;
			Sam5.enabled = true;
			Invoke("Sd1",4f);
			}
	
		/// <summary>
		/// Hides Samuel and brings back the Soldier image hidden in Sa.
		/// </summary>
		void Sd1(){
			
			
			Saul6.enabled = false;
			Sam5.enabled = false;
			Samuel.enabled = false;
			Soldier.enabled = true;
			Sold1.enabled = true;
			Invoke("Sd2",6f);
			}
		
		void Sd2(){
		
			
			Sold1.enabled = false;
			Sold2.enabled = true;
			Invoke("Sl7",8f);
			}
		
		void Sl7(){
			
			
			Saul7.enabled = true;
			Invoke("Sd3",6f);
			}
		void Sd3(){
		
			
			Sold2.enabled = false;
			Sold3.enabled = true;
			Invoke("Sl8",4f);
			}
		
		
		/// <summary>
		/// Swaps the Soldier image for Soaul along with the last Saul line.
		/// </summary>
		void Sl8(){
			
			
			Soldier.enabled = false;
			Saul7.enabled = false;
			Soaul.enabled = true;
			Saul8.enabled = true;
			Invoke("Ma1",6f);
			}
		
		/// <summary>
		/// Each of Ma1 to Ma3 adds one image and its text without hiding the earlier ones, so all
		/// three stay visible.
		/// </summary>
		void Ma1(){
			
			Sold3.enabled = false;
			man1.enabled = true;
			mant1.enabled = true;
			Invoke("Ma2",5f);
			}
		
		void Ma2(){
			
			
			man2.enabled = true;
			mant2.enabled = true;
			Invoke("Ma3",5f);
			}
		
		void Ma3(){
			
			
			man3.enabled = true;
			mant3.enabled = true;
			Invoke("Fn",5f);
			}
		
		/// <summary>
		/// Final step; schedules nothing, so the scene stays as is until go or replay runs.
		/// </summary>
		void Fn(){
			
			
			N.enabled = true;
			P.enabled = true;
			
			
			}
		
		public void go(){
			
			Application.LoadLevel (lev);
		}
		
		public void replay(){
			
			Application.LoadLevel (Application.loadedLevel);
		}
		
		// Update is called once per frame
		void Update () {
		
		}
}
