// Stand-in for the Unity engine (not rebuilt): an image.
namespace UnityEngine {
	public class Texture : Object {
	}
}
