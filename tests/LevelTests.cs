/*
 * Plays the Level and Puzzle_Level scenes through Play's commands, then checks the save components
 * on LJ_SaveData and which pages are shown after an extra ball, an ad reward and a replay.
 */
using UnityEngine;
using Xunit;

public class LevelTests {
	[Fact]
	public void Use_an_extra_ball_to_go_on() {
		Host host = Play.Start("load Level");
		// The store count is written directly before the tap, so the one owned extra ball is spent
		// and life ends at 6.
		Play.Save<LJ_SaveData_Store>().LJ_Own_ExtraBall = 1;
		host.Do("tap UseExtraBall");
		Assert.Equal(0, Play.Save<LJ_SaveData_Store>().LJ_Own_ExtraBall);
		Assert.Equal(6, Play.Save<LJ_SaveData_Player>().LJ_Life);
		Assert.True(Play.Shown("Get_Life"));
		Assert.Equal(GameStates.waitforPlayer, Play.Save<LJ_SaveData_Game>().LJ_Game_State);
		Assert.Equal("Level", Application.loadedLevelName);

		// With none left, the same tap opens the store's buy page instead and life stays at 6.
		host.Do("tap UseExtraBall");
		Assert.True(Play.Shown("No_ExtraBall") && Play.Shown("Store_BackPack_Buy_Item_Page"));
		Assert.Equal(6, Play.Save<LJ_SaveData_Player>().LJ_Life);
	}

	[Fact]
	public void Watch_an_ad_for_a_life() {
		Host host = Play.Start("load Level");
		Play.Common().LJ_Show_Common_Page_FUN(Common_Page.Life_Warn);
		string view = host.Do("tap See_AD_Add_Life");
		Assert.Equal(6, Play.Save<LJ_SaveData_Player>().LJ_Life);
		Assert.True(Play.Shown("Get_Life") && !Play.Shown("Life_Warn"));
		Assert.Contains("full-screen ads seen: 1", view);
	}

	[Fact]
	public void Replay_a_puzzle_level_then_a_level() {
		Host host = Play.Start("load Puzzle_Level", "tap Replay");
		Assert.True(Play.Shown("Puzzle_Page_1") && !Play.Shown("Level_Sure"));

		Play.Do(host, "load Level", "tap Replay");
		Assert.True(Play.Shown("Level_Sure"));
		Assert.Equal(1, Play.Save<LJ_SaveData_Game>().LJ_Select_Level);
	}
}
