// Stand-in for the Unity engine (not rebuilt): the renderer of a mesh.
namespace UnityEngine {
	public class MeshRenderer : Renderer {
	}
}
