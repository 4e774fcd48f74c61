/*
 * Checks the Login scene and the Facebook calls sent to LJ_SaveData: which account logs in, what
 * is kept in PlayerPrefs and LJ_SaveData_Player, and which scores and photos come back. The tests
 * give an id, name and photo URL with an "account" command before logging in; without one the
 * login fails.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class LoginTests {
	/// <summary>
	/// A file URL to the test assembly, a file that exists where the tests run; WWW only reads its
	/// bytes and names the texture after the URL, which is what the picture assertions compare.
	/// </summary>
	static readonly string Photo = new Uri(Path.Combine(AppContext.BaseDirectory, "Tests.dll")).ToString();

	[Fact]
	public void Logo_opens_Login() {
		Play.Start();
		Assert.Equal("Login", Application.loadedLevelName);
	}

	[Fact]
	public void Back_key_on_Login_quits() {
		Play.Start("key escape");
		Assert.True(Application.hasQuit);
	}

	[Fact]
	public void Facebook_login_keeps_profile_id_photo_and_friends_scores() {
		Host host = Play.Start("account 8 Bob " + Photo, "send LJ_SaveData LJ_CallFBLogin", "send LJ_SaveData LJ_FB_Post_Score_FUN 300", "send LJ_SaveData LJ_CallFBLogout");
		LJ_SaveData_Player player = Play.Save<LJ_SaveData_Player>();
		player.LJ_FB_UserData.Clear();   // Ann's phone has not seen Bob
		Play.Do(host, "account 7 Ann " + Photo, "send LJ_SaveData LJ_CallFBLogin");

		Assert.True(Play.Save<LJ_FB>().LJ_Login_Success);
		Assert.Equal("7", PlayerPrefs.GetString("LJ_Load_Account"));
		Assert.Equal("Ann", player.LJ_Get_Self_UserData().name);
		Assert.Equal(Photo, player.LJ_Get_Self_UserData().picture.name);
		// Bob's 300 comes back under his id "8" although the local friend data was cleared, so
		// Ann's login fills it in again.
		Assert.Equal(300, player.LJ_FB_UserData["8"].score);
	}

	[Fact]
	public void Facebook_login_cancelled_or_without_photo() {
		Play.Start("send LJ_SaveData LJ_CallFBLogin");
		Assert.True(Play.Shown("Network_Error"));
		Assert.False(Play.Save<LJ_FB>().LJ_Login_Success);
		Assert.Null(Play.Save<LJ_SaveData_Player>().LJ_Get_Self_UserData());

		Play.Start("account 7 Ann file:///no/such/photo.png", "send LJ_SaveData LJ_CallFBLogin");
		Assert.True(Play.Save<LJ_FB>().LJ_Login_Success);
		// Reading the missing file throws inside WWW, which keeps the error and leaves texture
		// null, yet the login still succeeds.
		Assert.Null(Play.Save<LJ_SaveData_Player>().LJ_Get_Self_UserData().picture);
	}

	[Fact]
	public void Post_a_score_keeps_it_here_and_on_Facebook() {
		Host host = Play.Start("account 7 Ann " + Photo, "send LJ_SaveData LJ_CallFBLogin", "send LJ_SaveData LJ_FB_Post_Score_FUN 1200");
		Assert.Equal(1200, Play.Save<LJ_SaveData_Player>().LJ_Get_Self_UserData().score);

		Play.Do(host, "send LJ_SaveData LJ_CallFBLogout", "send LJ_SaveData LJ_CallFBLogin");
		Assert.Equal(1200, Play.Save<LJ_SaveData_Player>().LJ_Get_Self_UserData().score);
	}

	[Fact]
	public void Invite_friends() {
		Host host = Play.Start("account 7 Ann " + Photo, "send LJ_SaveData LJ_CallFBLogin");
		// Debug.Log writes to Console, so the output is captured to look for the response text and
		// restored in finally so later tests log normally.
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		try {
			host.Do("send LJ_SaveData LJ_Invite_Friend_FUN");
		}
		finally {
			Console.SetOut(console);
		}
		Assert.Contains("Success Response", log.ToString());
		Assert.False(Play.Shown("Network_Error"));
	}

	[Fact]
	public void Log_out_stops_score_posts() {
		Play.Start("account 7 Ann " + Photo, "send LJ_SaveData LJ_CallFBLogin", "send LJ_SaveData LJ_CallFBLogout", "send LJ_SaveData LJ_FB_Post_Score_FUN 50");
		Assert.False(FB.IsLoggedIn);
		// A post after logout is not applied: the score stays 0.
		Assert.Equal(0, Play.Save<LJ_SaveData_Player>().LJ_Get_Self_UserData().score);
	}

	[Fact]
	public void Ranking_frame_shows_the_player_once_logged_in() {
		Host host = Play.Start("tap Back", "tap Ranking");
		Assert.Equal("", Play.Text("FB_Frame_No_1_Name"));
		// Before login the photo is hidden by a fully transparent tint, alpha 0; a Material
		// otherwise starts white with alpha 1.
		Assert.Equal(0, GameObject.Find("FB_Frame_No_1_Photo").renderer.material.color.a);

		Play.Do(host, "account 7 Ann " + Photo, "send LJ_SaveData LJ_CallFBLogin", "send LJ_SaveData LJ_FB_Post_Score_FUN 900", "tap Ranking");
		Assert.Equal("Ann", Play.Text("FB_Frame_No_1_Name"));
		Assert.Equal("900", Play.Text("FB_Frame_No_1_Score"));
		Material photo = GameObject.Find("FB_Frame_No_1_Photo").renderer.material;
		Assert.Equal(Photo, photo.mainTexture.name);
		Assert.Equal(1, photo.color.a);
	}
}
