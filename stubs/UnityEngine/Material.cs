// Stand-in for the Unity engine (not rebuilt): a renderer's texture and tint.
namespace UnityEngine {
	public class Material : Object {
		public Texture mainTexture;
		public Color color = Color.white;
	}
}
