// Stand-in for the Unity engine (not rebuilt): the base of every engine object.
using System.Linq;

namespace UnityEngine {
	public class Object {
		public string name;
		internal bool destroyed;

		// True while the object exists, as the scripts test it with if(GameObject.Find(...)).
		public static implicit operator bool(Object o) {
			return o != null && !o.destroyed;
		}

		public static void Destroy(Object o) {
			GameObject go = o as GameObject;
			if (go != null) {
				GameObject.all.Remove(go);
				foreach (Component c in go.components) c.destroyed = true;
			}
			else
				((Component)o).gameObject.components.Remove((Component)o);
			o.destroyed = true;
		}

		public static void DontDestroyOnLoad(Object o) {
			GameObject go = o as GameObject ?? ((Component)o).gameObject;
			go.kept = true;
		}

		public static T FindObjectOfType<T>() where T : Component {
			return FindObjectsOfType<T>().FirstOrDefault();
		}

		public static T[] FindObjectsOfType<T>() where T : Component {
			return GameObject.all.Where(go => go.activeSelf).SelectMany(go => go.components.OfType<T>()).ToArray();
		}
	}
}
