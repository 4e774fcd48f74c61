// Stand-in for the Unity engine (not rebuilt): the fields of a form to post.
using System.Collections.Generic;

namespace UnityEngine {
	public class WWWForm {
		readonly Dictionary<string, string> fields = new Dictionary<string, string>();

		public void AddField(string fieldName, int i) {
			fields[fieldName] = i.ToString();
		}

		internal string GetField(string fieldName) {
			return fields[fieldName];
		}
	}
}
