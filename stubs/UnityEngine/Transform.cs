// Stand-in for the Unity engine (not rebuilt): an object's place; there is no parent, so position
// and localPosition are one.
namespace UnityEngine {
	public class Transform : Component {
		public Vector3 localPosition;
		public Vector3 position { get { return localPosition; } set { localPosition = value; } }
	}
}
