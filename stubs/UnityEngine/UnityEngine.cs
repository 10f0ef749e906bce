// A plain stand-in for the Unity engine, not the engine: only what src/ and the start call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class GameObject {

		public string name;

		List<Component> parts = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
		}

		public Component AddComponent (Type type) {
			Component c = (Component) Activator.CreateInstance (type);
			c.gameObject = this;
			parts.Add (c);
			if (c is MonoBehaviour)
				Engine.Add ((MonoBehaviour) c);
			return c;
		}

		public T AddComponent<T> () where T : Component {
			return (T) AddComponent (typeof (T));
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component c in parts)
				if (c is T)
					return (T) c;
			return null;
		}
	}

	public class Component {

		public GameObject gameObject;

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component {

		// The host's ear: told of each change of enabled, as it happens.
		public static Action<Behaviour> changed;

		bool on = true;

		public bool enabled {
			get { return on; }
			set {
				if (on == value)
					return;
				on = value;
				if (changed != null)
					changed (this);
			}
		}
	}

	public class MonoBehaviour : Behaviour {

		public void Invoke (string methodName, float time) {
			Engine.Later (this, methodName, time);
		}
	}

	public class Renderer : Component {

		public Material material;
	}

	public class Material {

		Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2> ();

		public void SetTextureOffset (string name, Vector2 value) {
			offsets[name] = value;
		}

		public Vector2 GetTextureOffset (string name) {
			Vector2 v;
			offsets.TryGetValue (name, out v);
			return v;
		}
	}

	public struct Vector2 {

		public float x;
		public float y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public static class Application {

		public static int loadedLevel;

		// Set by LoadLevel; the host clears it once it has built the level.
		public static bool isLoadingLevel;

		/// <summary>
		/// Unity's LoadLevel replaces the scene; this stub only records the index, sets the flag
		/// and drops all scheduled work, leaving existing objects in place.
		/// </summary>
		public static void LoadLevel (int index) {
			loadedLevel = index;
			isLoadingLevel = true;
			Engine.End ();
		}
	}

	// The player loop, which only the host moves: one fixed step of 0.02 s at a time.
	public static class Engine {

		public const int rate = 50;

		static long steps;

		class Call {
			public double due;
			public MonoBehaviour on;
			public string name;
		}

		static List<MonoBehaviour> fresh = new List<MonoBehaviour> ();
		static List<MonoBehaviour> live = new List<MonoBehaviour> ();
		static List<Call> calls = new List<Call> ();

		public static double time {
			get { return steps / (double) rate; }
		}

		public static void Step () {
			while (fresh.Count > 0) {
				MonoBehaviour b = fresh[0];
				fresh.RemoveAt (0);
				Run (b, "Start");
			}
			steps++;
			for (int i = 0; i < live.Count; i++)
				Run (live[i], "FixedUpdate");
			while (calls.Count > 0 && calls[0].due <= time) {
				Call c = calls[0];
				calls.RemoveAt (0);
				Run (c.on, c.name);
			}
		}

		internal static void Add (MonoBehaviour b) {
			fresh.Add (b);
			live.Add (b);
		}

		internal static void Later (MonoBehaviour b, string name, float t) {
			Call c = new Call { due = time + t, on = b, name = name };
			int i = calls.Count;
			while (i > 0 && calls[i - 1].due > c.due)
				i--;
			calls.Insert (i, c);
		}

		internal static void End () {
			fresh.Clear ();
			live.Clear ();
			calls.Clear ();
		}

		static void Run (MonoBehaviour b, string name) {
			MethodInfo m = b.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null)
				m.Invoke (b, null);
		}
	}
}
