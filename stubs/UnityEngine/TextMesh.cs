// Stand-in for the Unity engine (not rebuilt): a text shown in the scene.
namespace UnityEngine {
	public class TextMesh : Component {
		public string text;
	}
}
