// Stand-in for the Unity engine (not rebuilt): an image made from downloaded bytes.
namespace UnityEngine {
	public class Texture2D : Texture {
		internal byte[] bytes;
	}
}
