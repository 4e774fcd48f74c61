// Stand-in for the Unity engine (not rebuilt): what draws an object; nothing is drawn here.
namespace UnityEngine {
	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material();
	}
}
