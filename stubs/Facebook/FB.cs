// Stand-in for the Facebook SDK (a sign-in service, not rebuilt): it works from an account that the
// host sets with SetAccount, and keeps the scores posted through it for the run.
using System;
using System.Collections.Generic;
using System.Text.Json;
using Facebook;
using UnityEngine;

public static class FB {
	static string accountId, accountName, accountPictureUrl;
	static readonly Dictionary<string, object> scores = new Dictionary<string, object>();

	public static bool IsInitialized { get; private set; }
	public static bool IsLoggedIn { get; private set; }

	public static void SetAccount(string id, string name, string pictureUrl) {
		accountId = id;
		accountName = name;
		accountPictureUrl = pictureUrl;
	}

	public static void Reset() {
		SetAccount(null, null, null);
		scores.Clear();
		IsInitialized = IsLoggedIn = false;
	}

	/// <summary>
	/// This stub calls onInitComplete at once, inside the call, and never calls onHideUnity. The
	/// SDK reports completion later.
	/// </summary>
	public static void Init(Action onInitComplete, Action<bool> onHideUnity) {
		IsInitialized = true;
		onInitComplete();
	}

	// Without an account it answers as a cancelled dialog: no error, not logged in.
	public static void Login(string scope, Action<FBResult> callback) {
		IsLoggedIn = accountId != null;
		callback(new FBResult { Text = IsLoggedIn ? JsonSerializer.Serialize(new { user_id = accountId }) : null });
	}

	public static void Logout() {
		IsLoggedIn = false;
	}

	/// <summary>
	/// This stub answers at once, inside the call, and only for these paths. The SDK sends a Graph
	/// API request and calls back later.
	/// </summary>
	public static void API(string query, HttpMethod method, Action<FBResult> callback, WWWForm formData = null) {
		FBResult result = new FBResult();
		object user = new { id = accountId, name = accountName };
		if (query.StartsWith("/me?"))
			result.Text = JsonSerializer.Serialize(new { id = accountId, name = accountName, picture = new { data = new { url = accountPictureUrl } } });
		else if (query == "me/scores" && method == HttpMethod.POST) {
			scores[accountId] = new { score = int.Parse(formData.GetField("score")), user };
			result.Text = "true";
		}
		else if (query.StartsWith("app/scores"))
			result.Text = JsonSerializer.Serialize(new { data = scores.Values });
		else
			result.Error = "Unknown path: " + query;
		callback(result);
	}

	public static void AppRequest(string message, string[] to, List<object> filters, string[] excludeIds, int? maxRecipients, string data, string title, Action<FBResult> callback) {
		callback(new FBResult { Text = JsonSerializer.Serialize(new { request = title, message, from = accountId }) });
	}

	public static void Feed(string toId, string link, string linkName, string linkCaption, string linkDescription, string picture, string mediaSource, string actionName, string actionLink, string reference, Dictionary<string, string[]> properties, Action<FBResult> callback) {
		callback(new FBResult { Text = JsonSerializer.Serialize(new { id = accountId + "_" + linkName, link }) });
	}
}
