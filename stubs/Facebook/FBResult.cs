// Stand-in for the Facebook SDK (a sign-in service, not rebuilt): the answer to a call.
using UnityEngine;

public class FBResult {
	public string Error { get; internal set; }
	public string Text { get; internal set; }
	public Texture2D Texture { get; internal set; }
}
