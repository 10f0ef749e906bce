// A plain stand-in for the Unity engine, not the engine: only what src/ and the start call.
namespace UnityEngine.UI {

	public class Image : Behaviour {
	}

	public class Text : Behaviour {
	}
}
