// Stand-in for the Unity engine (not rebuilt): a component that the engine drives.
namespace UnityEngine {
	public class Behaviour : Component {
	}
}
