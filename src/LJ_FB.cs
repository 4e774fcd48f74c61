/*
 * Wraps the Facebook SDK: Start initializes it, LJ_CallFBLogin asks for permissions, and a
 * successful login chains into a profile request that stores the account and user data, downloads
 * the profile photo and fetches app scores into the player save data. The public LJ_Login_* flags
 * are the only progress signal and are updated by each callback path, so other code can poll them.
 * Scores can also be posted and friend invites sent, with results going through the shared
 * Callback. Photo downloads run on a temporary GameObject that survives scene loads and destroys
 * itself when the download coroutine ends.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Facebook;
using MiniJSON;

public class LJ_FB : MonoBehaviour {

//	—— 變數區 ——	
	
	private LJ_Music_All          lj_Music_All_CS;
	private LJ_Common_UI          lj_Common_UI_CS;
	public  LJ_SaveData_Player    LJ_SaveData_Player_CS;

	/// <summary>
	/// Reset to null on every Callback and set only when a response carries a texture but no error
	/// or text.
	/// </summary>
	protected Texture2D       lastResponseTexture;
	
	/// <summary>
	/// Filled in Awake and passed as the properties argument of FB.Feed in CallFBFeed.
	/// </summary>
	private Dictionary<string, string[]> FeedProperties = new Dictionary<string, string[]>();

	// All Import Variable 全部執行用變數
	public  bool LJ_Login_Action;
	/// <summary>
	/// LJ_Login_Load stays true while a login or profile request is in flight and is cleared by
	/// each outcome; LJ_Login_Success turns true only after the profile response is parsed.
	/// </summary>
	public  bool LJ_Login_Load;
	public  bool LJ_Login_Success;
	
//	—— 變數區 ——	
	
	void Awake () {
		
		// Awake runs once per component, so these two keys are added only once; a second Add with
		// the same key would throw.
		FeedProperties.Add("key1", new string[] { "valueString1" });
		FeedProperties.Add("key2", new string[] { "valueString2", "http://www.facebook.com" });
	}
	
	// Use this for initialization
	void Start () {
		
		if(GameObject.Find("LJ_Music_All"))
			lj_Music_All_CS  = GameObject.Find("LJ_Music_All").GetComponent<LJ_Music_All>();
		
		if(GameObject.Find("Common_UI"))
			lj_Common_UI_CS  = GameObject.Find("Common_UI").GetComponent<LJ_Common_UI>();
		
		// Init is asynchronous; until OnInitComplete fires, FB.IsInitialized is false and
		// LJ_CallFBLogin takes its network-error branch.
		LJ_CallFBInit();
	}
	
	
	public void LJ_CallFBInit() { 
		
		FB.Init(OnInitComplete, OnHideUnity);
		
	} 
	
	private void OnInitComplete()	{
		
		Debug.LogError("FB.Init completed: Is user logged in? " + FB.IsLoggedIn);
	}
	
	private void OnHideUnity(bool isGameShown)	{
		
		Debug.LogError("Is game showing? " + isGameShown);
	}
	
	/// <summary>
	/// Shared result handler for invites, feeds and score posts; it checks error first, then text,
	/// then texture, and treats a result with none of these as a network error too.
	/// </summary>
	protected void Callback(FBResult result) {
		
		lastResponseTexture = null;
		
		// Some platforms return the empty string instead of null.
		if (!String.IsNullOrEmpty(result.Error)) {
			
			lj_Common_UI_CS.LJ_Open_Tip_Page(Tip_Page.Network_Error);
			
			Debug.LogError("Error Response: " + result.Error);
		} else if (!String.IsNullOrEmpty(result.Text)) {
			
			Debug.LogError("Success Response: " + result.Text);
		} else if (result.Texture != null) {
			
			lastResponseTexture = result.Texture;
			
			Debug.LogError("Success Response: texture");
		} else {
			
			lj_Common_UI_CS.LJ_Open_Tip_Page(Tip_Page.Network_Error);
			
			Debug.LogError("Empty Response");
		}
	}

	
	// Local Function 區域函式區


	public void LJ_CallFBLogin() {
		
		if(FB.IsInitialized) {
			
			LJ_Login_Load   = true;
			LJ_Login_Action = true;
			
			// Requests profile, email, friends and publishing permissions in one login dialog; the
			// outcome arrives in LoginCallback.
			FB.Login("public_profile,email,user_friends,publish_actions", LoginCallback); 
		}
		else {
			lj_Common_UI_CS.LJ_Open_Tip_Page(Tip_Page.Network_Error);
			
			// Only on the Login scene are the flags reset and the Loading_Page object hidden, so
			// that screen does not stay stuck on loading.
			if(Application.loadedLevelName == "Login") {
				LJ_Login_Action  = false;
				LJ_Login_Load    = false;
				LJ_Login_Success = false;
				GameObject.Find("Loading_Page").SetActive(false);
			}
		}	
			
	}
	
	private void LoginCallback(FBResult result) {
		
		// Three outcomes: an error or a cancelled login both show the network tip and clear the
		// loading flag, while success keeps LJ_Login_Load true until the profile request finishes.
		if (result.Error != null) {
			
			lj_Common_UI_CS.LJ_Open_Tip_Page(Tip_Page.Network_Error);
			
			LJ_Login_Load    = false;
			LJ_Login_Success = false;
			
			Debug.LogError("Error Response: " + result.Error);
		}
		else if (!FB.IsLoggedIn) {
			
			lj_Common_UI_CS.LJ_Open_Tip_Page(Tip_Page.Network_Error);

			LJ_Login_Load    = false;
			LJ_Login_Success = false;
			
			Debug.LogError("Login cancelled by Player");
		}
		else {
			LJ_Get_FB_UID_FUN();
			
			Debug.LogError("Login was successful!");
		}

	}
	
	private void LJ_Get_FB_UID_FUN() {
		
		// Requests id, name and a 128x128 picture in one call; LJ_Get_FB_UID_Callback reads those
		// same fields.
		FB.API("/me?fields=id,name,picture.width(128).height(128)", HttpMethod.GET, LJ_Get_FB_UID_Callback);	
	}
	
	protected void LJ_Get_FB_UID_Callback(FBResult result) {
		
		if (!String.IsNullOrEmpty(result.Text)) {
			
			// Expects the shape {"id":..., "name":..., "picture":{"data":{"url":...}}}; a missing
			// key or a different type makes the casts below throw.
			Dictionary<string, object> dic = (Dictionary<string, object>)Json.Deserialize(result.Text);
			
			// 登錄 facebook id 到檔案
			LJ_SaveData_Player_CS.LJ_Set_Load_Account_FUN((string)dic["id"]);
			LJ_SaveData_Player_CS.LJ_Create_Self_UserData_FUN((string)dic["id"], (string)dic["name"]);
			
			Dictionary<string, object> picture = (Dictionary<string, object>) dic["picture"];
			Dictionary<string, object> data    = (Dictionary<string, object>) picture["data"];
			
			lj_Load_Photo_FUN((string)dic["id"],(string)data["url"]);
			
			// Scores are requested only after the own user entry is created through
			// LJ_Create_Self_UserData_FUN.
			lj_FB_Get_Score_FUN();
			
			// These flags are set before the photo and score responses arrive, so success means
			// the profile was parsed, not that the photo or scores have loaded.
			LJ_Login_Load    = false;
			LJ_Login_Success = true;
		}
		else {
			lj_Common_UI_CS.LJ_Open_Tip_Page(Tip_Page.Network_Error);
			
			LJ_Login_Load    = false;
			LJ_Login_Success = false;
		}

	}
	
	
	public void LJ_CallFBLogout() {
		
		// Logout is skipped unless the SDK is initialized and a user is logged in.
		if(FB.IsInitialized && FB.IsLoggedIn) {
			FB.Logout();	
		}
	}
	
	public void LJ_Invite_Friend_FUN() {
		
		
		if (lj_Music_All_CS != null)
			lj_Music_All_CS.LJ_Sound_CS.LJ_Play_FUN(Sound_Enum.Button_Touch);
		
		if (!FB.IsInitialized) {
			return;
		}
		
		if (!FB.IsLoggedIn) {
			return;
		}
		
		// The list stays empty, so the filters argument below is always null.
		List<object> selectIDs = new List<object>();
		
		FB.AppRequest(
			"LJ_Invite_Message",      // Message of the request.
			null,                     // To field
			selectIDs.Count > 0 ?     // Filters
			selectIDs :
			null,
			null,                     // Exclude IDs
			null,                     // Max recipients
			"{}",                     // 需要自訂參數 OBJ
			"LJ_Invite_Title",        // Dialog Title
			Callback);
	}
	
	private void CallFBFeed() {
		
		FB.Feed(
			string.Empty,
			"http://play.google.com/store/apps/details?id=com.example.game&hl=zh_TW",
			"LJ_GooglePlay",
			"Word100",
			"Good Game Is My Game!!!",
			"http://cache.lego.com/r/www/r/starwars/-/media/franchises/chima2014/shared/branding/lego-logo.jpg?l.r2=-1749349338",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			FeedProperties,
			Callback);
	}
	
	// Score Detail 分數細節
	
	private void lj_FB_Get_Score_FUN() {
		
		if (!FB.IsInitialized) {
			return;
		}
		
		if (!FB.IsLoggedIn) {
			return;
		}
		
		// The response lists one score entry per user, read by LJ_Get_Score_Callback.
		FB.API("app/scores?fields=score,user", HttpMethod.GET, LJ_Get_Score_Callback);
	}
	
	protected void LJ_Get_Score_Callback (FBResult result) {
		
		if (!String.IsNullOrEmpty(result.Text)) {
			
			string json = result.Text; 
			
			Debug.LogError("json2 --- " + json);
			
			// Expects {"data":[{"score":n,"user":{"id":...}}, ...]}; each entry updates the saved
			// user data for that id.
			Dictionary<string, object> dict = (Dictionary<string, object>)Json.Deserialize(json);
			
			List<object> scoreList = (List<object>) dict["data"];
			
			// An empty data list writes nothing to the player save data.
			for (int i = 0; i < scoreList.Count; i++) {
				
				Dictionary<string, object> item     = (Dictionary<string, object>) scoreList[i];
				
				// Convert.ToInt32 accepts whatever numeric object the parser returns (for example
				// a boxed long), where a direct (int) cast would throw.
				int score = Convert.ToInt32(item["score"]);
				
				Dictionary<string, object> user   = (Dictionary<string, object>) item["user"];
				
				string user_ID = (string) user["id"];
				
				LJ_SaveData_Player_CS.LJ_Set_FB_Score_UserData(user_ID, score);
				
				Debug.LogError("LJ_Get_Score_Callback --- " + user_ID + " --- " + score);
				
			}
		} else {
			Debug.LogError("ScroeGetError -------- " + result.Error);
		}
		
	}
	
	public void LJ_FB_Post_Score_FUN(int lj_score) {
		
		if (!FB.IsInitialized) {
			return;
		}
		
		if (!FB.IsLoggedIn) {
			return;
		}
		
		WWWForm lj_score_form = new WWWForm();
		
		lj_score_form.AddField("score", lj_score);
		
		// The score is saved locally right away rather than after the post completes, so a failed
		// post still changes the local value while Callback only shows the error tip.
		FB.API("me/scores", HttpMethod.POST, Callback, lj_score_form);
		LJ_SaveData_Player_CS.LJ_Set_Score_To_Self_UserData(lj_score);
	}
	
	// Photo Detail 照片細節
	
	private void lj_Load_Photo_FUN(string uid, string photo_url) {
		
		
		// The texture is stored for this uid only when non-null; if the download fails,
		// LoadImgEnumerator never calls this callback.
		LoadImgFromURL(photo_url, (Texture pictureTexture) => {
			
			if(pictureTexture != null) {
				
				LJ_SaveData_Player_CS.LJ_Set_Photo_To_UserData(uid, pictureTexture);
				
			}
			return;
		});
		
	}
	
	#region 下載照片
	
	/// <summary>
	/// Each call makes a new GameObject to host one coroutine, so downloads do not depend on this
	/// component staying alive.
	/// </summary>
	public class Coroutiner {
		public static Coroutine StartCoroutine( IEnumerator iterationResult ) {
			GameObject go = new GameObject("Coroutiner");
			
			CoroutinerInstance ci = go.AddComponent<CoroutinerInstance>();
			
			return ci.ProcessWork(iterationResult);
		}
	}
	
	// 另外一個 Class
	public class CoroutinerInstance : MonoBehaviour {
		void Awake() {
			// Keeps the host alive across scene loads so a download started before a level change
			// can still finish.
			DontDestroyOnLoad(this);
		}
		
		public Coroutine ProcessWork( IEnumerator iterationResult ) {
			return StartCoroutine(DestroyWhenComplete(iterationResult));
		}
		
		/// <summary>
		/// Waits for the inner coroutine to finish, then destroys the host GameObject, leaving one
		/// object per download only while it runs.
		/// </summary>
		public IEnumerator DestroyWhenComplete( IEnumerator iterationResult ) {
			yield return StartCoroutine(iterationResult);
			Destroy(gameObject);
		}
	}
	
	public static void LoadImgFromURL(string imgURL, Action<Texture> callback) {
		Coroutiner.StartCoroutine (LoadImgEnumerator(imgURL, callback));
	}
	
	public static IEnumerator LoadImgEnumerator(string imgURL, Action<Texture> callback) {
		WWW www = new WWW(imgURL);
		yield return www;
		
		// On a download error the message is logged and the coroutine ends without calling back.
		if (www.error != null) {
			Debug.LogError(www.error);
			yield break;
		} else {
			callback(www.texture);
		}
	}
	
	#endregion
	
}
