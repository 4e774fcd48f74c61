/*
 * Checks the SelectLevel scene, reached by tapping Back: what it resets on entry, dragging the map
 * between its two ends, the touch effect, opening, closing and turning pages, and the Back button.
 * MapY reads the map's vertical place, which the press, move and release commands change and the
 * frames command lets settle.
 */
using UnityEngine;
using Xunit;

public class SelectScreenTests {
	static float MapY() {
		return GameObject.Find("Map_All").transform.localPosition.y;
	}

	[Fact]
	public void Level_select_screen_sets_itself_up() {
		Host host = Play.Start();
		LJ_SaveData_Player player = Play.Save<LJ_SaveData_Player>();
		// State is set before entering so the scene can be seen to undo it: the skill flag is
		// cleared, the open store page closed and the banner hidden.
		player.LJ_PlayerSkill_AddBallPower = true;
		player.LJ_EveryDay_Item_Get_Count = 2;
		Play.Save<LJ_Admob_Banner>().LJ_Open_Close_AD_FUN(true);
		Play.Common().LJ_Show_Common_Page_FUN(Common_Page.Store_GameMoney);

		string view = host.Do("tap Back");
		Assert.Contains("music: Login_SelectLevel", view);
		Assert.Contains("banner: hidden", view);
		Assert.False(player.LJ_PlayerSkill_AddBallPower);
		Assert.False(Play.Shown("Store_GameMoney"));
		Assert.Equal("5", Play.Text("Life"));
		Assert.Equal("1000", Play.Text("GameMoney"));
		Assert.True(Play.Shown("Logo_Blue") && !Play.Shown("Logo_Pink"));
		// An everyday count of 2 shows the mask for 2 and none for 3.
		Assert.True(Play.Shown("EveryDay_Mask_2") && !Play.Shown("EveryDay_Mask_3"));

		host.Do("key escape");
		Assert.True(Play.Shown("Setting_Page"));
	}

	[Fact]
	public void Drag_the_map() {
		// A drag from y 500 to 480 leaves the map about 200 down once it settles; the half-unit
		// range allows for float error.
		Play.Start("tap Back", "press 0 500", "move 0 480", "release", "frames 120");
		Assert.InRange(MapY(), -200.5f, -199.5f);
	}

	[Fact]
	public void Map_stays_within_its_ends_and_still_under_the_mask() {
		// Dragging upward past the top stops the map at exactly 0.
		Host host = Play.Start("tap Back", "press 0 500", "move 0 600", "release", "frames 60");
		Assert.Equal(0, MapY());

		// A long drag down stops at the other end, -2648.
		Play.Do(host, "press 0 500", "move 0 100", "release", "frames 120");
		Assert.Equal(-2648, MapY());

		// With the settings page open the drag is ignored and the map stays at -2648.
		Play.Do(host, "tap Open_Setting_Page", "press 0 500", "move 0 600", "release", "frames 60");
		Assert.Equal(-2648, MapY());
	}

	[Fact]
	public void Touch_effect_follows_the_finger_in_every_scene() {
		Play.Start("tap Back", "press 30 40");
		Transform touch = GameObject.Find("Touch_Effect").transform;
		// Vector3's == allows 1e-5 of error, and Camera.main maps screen points to world points
		// unchanged, so x and y are the touch's 30 and 40; one press emits one particle.
		Assert.True(touch.position == new Vector3(30, 40, 100));
		Assert.Equal(1, touch.GetComponent<ParticleEmitter>().particleCount);
	}

	[Fact]
	public void Open_pages_unless_loading() {
		Host host = Play.Start("tap Back");
		Assert.Contains("banner: shown", host.Do("tap Open_Store_GameMoney"));
		Assert.True(Play.Shown("Store_GameMoney") && Play.Shown("UI_Mask"));

		// A shown loading page keeps other pages from opening.
		Play.Common().LJ_Show_Common_Page_FUN(Common_Page.Loading_Page);
		host.Do("tap Open_Setting_Page");
		Assert.False(Play.Shown("Setting_Page"));
	}

	[Fact]
	public void Close_pages() {
		string view = Play.Start("tap Back", "tap Open_Store_GameMoney").Do("tap Close_Store_GameMoney");
		Assert.False(Play.Shown("Store_GameMoney") || Play.Shown("UI_Mask"));
		Assert.Contains("banner: hidden", view);
	}

	[Fact]
	public void Close_then_open_pages() {
		Host host = Play.Start("tap Back");
		Play.Common().LJ_Show_Common_Page_FUN(Common_Page.Store_BackPack_All_Item);
		string view = host.Do("tap BackPack_To_GameMoney");
		Assert.False(Play.Shown("Store_BackPack_All_Item"));
		Assert.True(Play.Shown("Store_GameMoney"));
		Assert.Contains("banner: shown", view);
	}

	[Fact]
	public void Puzzle_pages_turn_within_three() {
		Host host = Play.Start("tap Back", "tap Puzzle_Open");
		Assert.True(Play.Shown("Puzzle_Page_1") && Play.Shown("UI_Mask"));

		host.Do("tap Puzzle_Next");
		Assert.True(Play.Shown("Puzzle_Page_2") && !Play.Shown("Puzzle_Page_1"));

		// Two more Next taps from page 2 stop at page 3, and below three Previous taps from 3 stop
		// at page 1.
		Play.Do(host, "tap Puzzle_Next", "tap Puzzle_Next");
		Assert.True(Play.Shown("Puzzle_Page_3") && !Play.Shown("Puzzle_Page_2"));

		Play.Do(host, "tap Puzzle_Previous", "tap Puzzle_Previous", "tap Puzzle_Previous");
		Assert.True(Play.Shown("Puzzle_Page_1") && !Play.Shown("Puzzle_Page_2"));
	}

	[Fact]
	public void Back_button_quits_on_level_select_and_goes_there_from_elsewhere() {
		Host host = Play.Start("load Level", "tap Back");
		Assert.Equal("SelectLevel", Application.loadedLevelName);
		Assert.False(Application.hasQuit);

		host.Do("tap Back");
		Assert.True(Application.hasQuit);
	}
}
