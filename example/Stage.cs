/*
 * Builds one MonoBehaviour subclass, found by name in the assembly that holds S7, on a fresh
 * GameObject with a Renderer. It fills the subclass's public Image and Text fields with new parts
 * and its number fields with the given values. It then drives Engine step by step and prints a
 * timeline of what was shown or hidden. Changes of enabled reach Changed through Behaviour.changed
 * and are grouped by moment until Flush prints them. Press calls a parameterless method and
 * rebuilds the scene when the level stays the same.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// What a scene of the game and its player do: builds one script's scene, plays it, presses its buttons.
public class Stage {

	public Dictionary<string, Behaviour> parts;
	public Material material;

	Type type;
	MonoBehaviour script;
	int level;
	/// <summary>
	/// Parsed once in the constructor and set again by every Build, so a rebuilt scene gets the
	/// same settings.
	/// </summary>
	Dictionary<FieldInfo, object> values = new Dictionary<FieldInfo, object> ();
	/// <summary>
	/// Engine.time at the last Build; every time printed is measured from it.
	/// </summary>
	double start;
	double at;
	List<string> moment = new List<string> ();

	public Stage (string name, string[] sets, int level) {
		type = typeof (S7).Assembly.GetType (name);
		if (type == null || !type.IsSubclassOf (typeof (MonoBehaviour)))
			throw new ArgumentException ("There is no script " + name + ".");
		foreach (string s in sets) {
			string[] kv = s.Split ('=');
			FieldInfo f = type.GetField (kv[0]);
			// A setting with no '=' or with two of them, such as "a=b=c", has a length other than
			// 2 and is rejected.
			if (f == null || (f.FieldType != typeof (int) && f.FieldType != typeof (float)) || kv.Length != 2)
				throw new ArgumentException (name + " has no number field " + kv[0] + ".");
			values[f] = Convert.ChangeType (kv[1], f.FieldType, CultureInfo.InvariantCulture);
		}
		this.level = level;
		Behaviour.changed = Changed;
		Build ();
	}

	void Build () {
		// LoadLevel comes first because it clears the engine's lists, so the old script stops
		// running before the new one is added; it also sets isLoadingLevel, which the Build clears
		// further down.
		Application.LoadLevel (level);
		GameObject o = new GameObject (type.Name);
		script = (MonoBehaviour) o.AddComponent (type);
		material = o.AddComponent<Renderer> ().material = new Material ();
		parts = new Dictionary<string, Behaviour> ();
		foreach (FieldInfo f in type.GetFields ()) {
			if (f.FieldType == typeof (Image) || f.FieldType == typeof (Text)) {
				parts[f.Name] = (Behaviour) new GameObject (f.Name).AddComponent (f.FieldType);
				f.SetValue (script, parts[f.Name]);
			}
		}
		foreach (KeyValuePair<FieldInfo, object> v in values)
			v.Key.SetValue (script, v.Value);
		Application.isLoadingLevel = false;
		start = Engine.time;
	}

	public void Play (double seconds) {
		// Runs seconds times 50 steps, rounded, so 0.02 is one step; the loop stops early once a
		// level starts loading.
		for (long i = (long) Math.Round (seconds * Engine.rate); i > 0 && !Application.isLoadingLevel; i--)
			Engine.Step ();
		Flush ();
		if (Application.isLoadingLevel)
			Console.WriteLine (At (Engine.time - start) + "loads level " + Application.loadedLevel);
		else if (Array.Exists (type.GetFields (BindingFlags.Instance | BindingFlags.NonPublic), f => f.FieldType == typeof (Material))) {
			Vector2 v = material.GetTextureOffset ("_MainTex");
			Console.WriteLine (At (Engine.time - start) + "_MainTex offset (" + v.x.ToString ("0.###", CultureInfo.InvariantCulture) + ", " + v.y.ToString ("0.###", CultureInfo.InvariantCulture) + ")");
		}
	}

	// Presses a button, BUTTON.method, or a menu button, method; true when the scene was built afresh.
	public bool Press (string click) {
		string[] p = click.Split ('.');
		string name = p[p.Length - 1];
		MethodInfo m = type.GetMethod (name, Type.EmptyTypes);
		if (m == null)
			throw new ArgumentException (type.Name + " has no method " + name + ".");
		if (p.Length > 1) {
			if (!parts.ContainsKey (p[0]) || !(parts[p[0]] is Image))
				throw new ArgumentException (type.Name + " has no button " + p[0] + ".");
			if (!parts[p[0]].enabled) {
				Console.WriteLine (click + ": " + p[0] + " is hidden, so nothing is called");
				return false;
			}
		}
		m.Invoke (script, null);
		// Build set loadedLevel to level, so a method that loads nothing also counts as a reload
		// here and rebuilds the scene.
		if (Application.loadedLevel != level) {
			Console.WriteLine (click + ": loads level " + Application.loadedLevel);
			return false;
		}
		Console.WriteLine (click + ": reloads level " + level);
		Build ();
		return true;
	}

	void Changed (Behaviour b) {
		// Changes in the same step share one line. A change at a new time prints the previous
		// group first: parts turned on at 1.0 s and 1.0 s print together once a change at 2.0 s
		// arrives.
		if (Engine.time - start != at)
			Flush ();
		at = Engine.time - start;
		moment.Add (b.gameObject.name + (b.enabled ? " on" : " off"));
	}

	void Flush () {
		if (moment.Count > 0)
			Console.WriteLine (At (at) + string.Join (", ", moment));
		moment.Clear ();
	}

	static string At (double t) {
		return "  " + t.ToString ("0.0", CultureInfo.InvariantCulture) + "s  ";
	}
}
