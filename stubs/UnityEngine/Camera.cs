// Stand-in for the Unity engine (not rebuilt): the camera; screen and world points map 1:1.
namespace UnityEngine {
	public class Camera : Behaviour {
		public static readonly Camera main = new Camera();

		public Vector3 ScreenToWorldPoint(Vector3 position) {
			return position;
		}
	}
}
