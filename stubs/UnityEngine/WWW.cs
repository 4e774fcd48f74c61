// Stand-in for the Unity engine (not rebuilt): a download from an http or file URL, done when it is
// made.
using System;
using System.IO;
using System.Net.Http;

namespace UnityEngine {
	public class WWW {
		static readonly HttpClient client = new HttpClient();
		public string error;
		public Texture2D texture;

		public WWW(string url) {
			try {
				Uri uri = new Uri(url);
				byte[] bytes = uri.IsFile ? File.ReadAllBytes(uri.LocalPath) : client.GetByteArrayAsync(uri).GetAwaiter().GetResult();
				texture = new Texture2D { name = url, bytes = bytes };
			}
			catch (Exception e) {
				error = e.Message;
			}
		}
	}
}
