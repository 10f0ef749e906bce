/*
 * Plays a timed exchange of lines by toggling UI images and texts, then shows buttons to continue
 * or replay. Start hides everything and schedules Sa; each step schedules the next through Invoke,
 * so Sa to Sa6 form one chain and the buttons appear about 27 seconds after Start.
 */
using UnityEngine;
using UnityEngine.UI;


public class Scen2of3 : MonoBehaviour {

		
		public Image next;
		/// <summary>
		/// Build index of the scene that Nxt loads.
		/// </summary>
		public int N;
	
		public Image Reload;
		public Image Sold;
		public Text Saul;
		public Text Saul1;
		public Text Saul2;
		public Text Saul3;
		public Text Soldier;
		public Text Soldier1;
		public Text Soldier2;
	
	

		void Start () {
			next.enabled = false;
			Reload.enabled = false;
			Sold.enabled = false;
			Saul.enabled = false;
			Saul1.enabled = false;
			Saul2.enabled = false;
			Saul3.enabled = false;
			Soldier.enabled = false;
			Soldier1.enabled = false;
			Soldier2.enabled = false;
			
			// Invoke finds steps by name, so renaming one silently breaks the chain.
			Invoke("Sa",4f);
		}
	
		void Sa(){
		
			
			Sold.enabled = true;
			Soldier.enabled = true;
			
			
			Invoke("Sa1",5f);
		}
		void Sa1(){
			
			
			Saul.enabled = true;
			
			
			Invoke("Sa2",4f);
		}
		
		
		void Sa2(){
			
			
			Saul.enabled = false;
			Saul1.enabled = true;
			
		
			Invoke("Sa3",4f);
		}
		
		
		void Sa3(){
			
			Soldier.enabled = false;
			Soldier1.enabled = true;
		
			
			Invoke("Sa4",3f);
		}
		void Sa4(){
			
			
			Saul1.enabled = false;
			Saul2.enabled = true;
			
			
			Invoke("Sa5",3f);
		}
		void Sa5(){
			
			Soldier1.enabled = false;
			Soldier2.enabled = true;
		
			
			Invoke("Sa6",4f);
		}
		void Sa6(){
			
			
			Saul2.enabled = false;
			Saul3.enabled = true;
			next.enabled = true;
			Reload.enabled = true;
			
		}
		
		public void Nxt(){
		
			Application.LoadLevel(N);
		}
		
		public void Reld(){
		
			// Reloading restarts the whole dialogue from Start.
			Application.LoadLevel(Application.loadedLevel);
		}
		// Update is called once per frame
		void Update () {
		
		}
}
