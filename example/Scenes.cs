// The start: builds what the engine's scene files would hold, with the scripts and inspector values a
// scene would give them. Art and sounds are blank placeholders.
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// BuildPersistent must run once before Build, because every scene but Logo and Login reads the
/// shared Common_UI kept in common.
/// </summary>
public static class Scenes {
	/// <summary>
	/// Host's load command accepts only these names. Build treats any name other than the first
	/// three as a level, and only Puzzle_Level gets the puzzle flag.
	/// </summary>
	public static readonly string[] Names = { "Logo", "Login", "SelectLevel", "Level", "Puzzle_Level" };
	/// <summary>
	/// True only while BuildPersistent runs, so Make marks just those objects DontDestroyOnLoad;
	/// scene objects made later are left to be destroyed on load.
	/// </summary>
	static bool keep;
	static LJ_Common_UI common;

	// LJ_SaveData, LJ_Music_All, Common_UI with its pages, and the touch effect: kept across scenes.
	public static void BuildPersistent() {
		keep = true;
		GameObject save = Make("LJ_SaveData");
		save.AddComponent<LJ_SaveData_Player>();
		LJ_SaveData_Store store = save.AddComponent<LJ_SaveData_Store>();
		save.AddComponent<LJ_SaveData_Game>();
		save.AddComponent<LJ_FB>().LJ_SaveData_Player_CS = save.GetComponent<LJ_SaveData_Player>();
		save.AddComponent<LJ_IAP>();
		save.AddComponent<LJ_Admob_Banner>();
		save.AddComponent<LJ_Admob_Interstitial>();
		store.LJ_Buy_Item_Count_TM = Text("Buy_Item_Count");
		// One inactive preview per BuyCharacter_Type, in enum order, each with an Animator. The
		// store indexes this array by the type's int value.
		store.LJ_Character_Preview_GOS = Enum.GetNames(typeof(BuyCharacter_Type)).Select(n => Make("Preview_" + n, false, typeof(Animator))).ToArray();

		// Sounds and music each get their own AudioSource on this one object and are wired to it
		// directly.
		GameObject music = Make("LJ_Music_All", true, typeof(LJ_Music_All));
		LJ_Sound sound = music.AddComponent<LJ_Sound>();
		sound.LJ_AudioSource = music.AddComponent<AudioSource>();
		// One clip per enum name, named after it, so View's music line shows for example the BGM
		// name. LJ_Sound indexes the clips by the enum's int value.
		sound.LJ_Sound_Clips = Clips(typeof(Sound_Enum));
		LJ_BGM bgm = music.AddComponent<LJ_BGM>();
		bgm.LJ_AudioSource = music.AddComponent<AudioSource>();
		bgm.LJ_BGM_Clips = Clips(typeof(BGM_Enum));

		common = Make("Common_UI").AddComponent<LJ_Common_UI>();
		common.LJ_PlayerSkill_DestroyBlackBrick_TM = Text("PlayerSkill_DestroyBlackBrick");
		common.LJ_PlayerSkill_AttackRangeBig_TM = Text("PlayerSkill_AttackRangeBig");
		common.LJ_PlayerSkill_AddBallPower_TM = Text("PlayerSkill_AddBallPower");
		common.LJ_BuyItem_ExtraBall_TM = Text("BuyItem_ExtraBall_Count");
		common.LJ_BuyMoney_TM = Text("BuyMoney_Money");
		common.LJ_Level_Sure_PlayerSkill_DestroyBlackBrick_TM = Text("Level_Sure_DestroyBlackBrick");
		common.LJ_Level_Sure_PlayerSkill_AttackRangeBig_TM = Text("Level_Sure_AttackRangeBig");
		common.LJ_Level_Sure_PlayerSkill_AddBallPower_TM = Text("Level_Sure_AddBallPower");
		// Pages and tips start inactive, one per enum name in value order. Pages() and
		// LJ_Common_UI index them by (int)value, which holds only while the values run 0, 1, 2 and
		// so on.
		common.LJ_Common_Page_GOS = Enum.GetNames(typeof(Common_Page)).Select(n => Make(n, false)).ToArray();
		common.LJ_Tip_Page_GOS = Enum.GetNames(typeof(Tip_Page)).Select(n => Make(n, false)).ToArray();
		common.LJ_UI_Mask_GO = Make("UI_Mask", false);
		common.LJ_Reward_Count_TM = Text("Reward_Count");

		LJ_TouchEffecct touch = Make("Touch_Effect").AddComponent<LJ_TouchEffecct>();
		touch.LJ_ParticleEmitter_PE = touch.gameObject.AddComponent<ParticleEmitter>();
		// Clearing the flag here keeps every later scene object from persisting.
		keep = false;
	}

	/// <summary>
	/// Any unknown name falls to default and builds a level.
	/// </summary>
	public static void Build(string scene) {
		switch (scene) {
			case "Logo": Add<LJ_Logo>("LJ_Logo"); break;
			case "Login":
				Add<LJ_Login>("LJ_Login");
				Add<LJ_ButtonEvent_SingleEvent>("Back");
				break;
			case "SelectLevel": SelectLevel(); break;
			default: Level(scene == "Puzzle_Level"); break;
		}
	}

	static void SelectLevel() {
		LJ_SelectLevel_Information info = Add<LJ_SelectLevel_Information>("LJ_SelectLevel_Information");
		info.LJ_Life_TM = Text("Life");
		info.LJ_ExtreBall_Number_TM = Text("ExtraBall_Number");
		info.LJ_GameMoney_TM = Text("GameMoney");
		info.LJ_Character_Logo_Blue_GO = Make("Logo_Blue", true, typeof(MeshRenderer));
		info.LJ_Character_Logo_Pink_GO = Make("Logo_Pink", true, typeof(MeshRenderer));
		info.LJ_Character_Logo_Black_GO = Make("Logo_Black", true, typeof(MeshRenderer));
		// Seven masks, EveryDay_Mask_1 to _7, sit at indexes 0 to 6. LJ_SaveData_Player shows mask
		// i when i is below the taken count; for example, count 2 shows the first two.
		info.LJ_Every_Day_Item_Mask_GOS = Enumerable.Range(1, 7).Select(i => Make("EveryDay_Mask_" + i, true, typeof(MeshRenderer))).ToArray();

		LJ_Map_Control map = Add<LJ_Map_Control>("Map");
		map.LJ_Map_All_GO = Make("Map_All");
		// The map shares the persistent mask rather than one of its own.
		map.LJ_UI_Mask_GO = common.LJ_UI_Mask_GO;

		foreach (BuyItem_Type type in Enum.GetValues(typeof(BuyItem_Type)))
			Add<LJ_BTN_BuyItem>("BuyItem_" + type).LJ_Buy_Type = type;
		Add<LJ_BTN_BuyItem_Add_Sub_Count>("BuyItem_Add").LJ_Is_Add = true;
		Add<LJ_BTN_BuyItem_Add_Sub_Count>("BuyItem_Sub").LJ_Is_Add = false;
		Add<LJ_BTN_BuyItem_Buy>("BuyItem_Buy");
		for (int i = 0; i < 3; i++)
			Add<LJ_BTN_BuyMoney>("BuyMoney_" + i).LJ_Buy_Type = i;

		foreach (BuyCharacter_Type type in Enum.GetValues(typeof(BuyCharacter_Type)))
			Add<LJ_BTN_Character_Select>("Character_" + type).LJ_BuyCharacter_Type = type;
		foreach (Animation_Type type in Enum.GetValues(typeof(Animation_Type)))
			Add<LJ_BTN_Character_Demo_Action>("Demo_" + type).lj_Animation_Type = type;
		// Buy and Use share one array, so both close the character list and its information page.
		GameObject[] characterPages = Pages(Common_Page.Store_All_Character, Common_Page.Store_Character_Information);
		Add<LJ_BTN_Character_Buy>("Character_Buy").LJ_Close_Target_Page_GO = characterPages;
		Add<LJ_BTN_Character_Use>("Character_Use").LJ_Close_Target_Page_GO = characterPages;

		foreach (Common_Page page in new[] { Common_Page.Store_All_Character, Common_Page.Store_BackPack_All_Item, Common_Page.Store_GameMoney, Common_Page.Setting_Page, Common_Page.Explanation_Game_Play, Common_Page.UI_EveryDay_Page, Common_Page.UI_Ranking_Page }) {
			// Each listed page gets an Open_ and a Close_ button, for example Open_Setting_Page.
			// Both use the persistent mask, and opening is tied to the Loading page through
			// LJ_Condition_NoActive_GO.
			LJ_ButtonEvent_Page_Open open = Add<LJ_ButtonEvent_Page_Open>("Open_" + page);
			open.LJ_Open_Target_Page_GO = Pages(page);
			open.LJ_Target_UI_Mask_GO = common.LJ_UI_Mask_GO;
			open.LJ_Condition_NoActive_GO = Pages(Common_Page.Loading_Page)[0];
			LJ_ButtonEvent_Page_Close close = Add<LJ_ButtonEvent_Page_Close>("Close_" + page);
			close.LJ_Close_Target_Page_GO = Pages(page);
			close.LJ_Target_UI_Mask_GO = common.LJ_UI_Mask_GO;
		}
		LJ_ButtonEvent_Page_Close_Then_Open change = Add<LJ_ButtonEvent_Page_Close_Then_Open>("BackPack_To_GameMoney");
		change.LJ_Close_Target_Page_GO = Pages(Common_Page.Store_BackPack_All_Item);
		change.LJ_Open_Target_Page_GO = Pages(Common_Page.Store_GameMoney);

		Add<LJ_ButtonEvent_Puzzle_Page_Open>("Puzzle_Open");
		Add<LJ_ButtonEvent_Puzzle_Page_Change>("Puzzle_Next").LJ_Is_Add = true;
		Add<LJ_ButtonEvent_Puzzle_Page_Change>("Puzzle_Previous").LJ_Is_Add = false;

		Add<LJ_ButtonEvent_RankingPage>("Ranking");
		Text("FB_Frame_No_1_Name");
		Text("FB_Frame_No_1_Score");
		Make("FB_Frame_No_1_Photo", true, typeof(MeshRenderer));

		foreach (BuyItem_Type type in new[] { BuyItem_Type.PlayerSkill_DestroyBlackBrick, BuyItem_Type.PlayerSkill_AttackRangeBig, BuyItem_Type.PlayerSkill_AddBallPower }) {
			// Each skill button is a live object whose renderer starts disabled, so it is drawn
			// hidden.
			LJ_ButtonEvent_Player_Skill skill = Make("Skill_" + type, true, typeof(MeshRenderer)).AddComponent<LJ_ButtonEvent_Player_Skill>();
			skill.LJ_Buy_Type = type;
			skill.LJ_Common_UI_CS = common;
			skill.gameObject.renderer.enabled = false;
		}

		Add<LJ_ButtonEvent_SingleEvent>("Back");
		TipCloseButtons();
	}

	// A level scene; the puzzle level differs only in its flag.
	static void Level(bool puzzle) {
		// Every level scene is built as level 1; only the puzzle flag differs.
		LJ_Scene_Control_Center center = Add<LJ_Scene_Control_Center>("LJ_Scene_Control_Center");
		center.LJ_Level = 1;
		center.LJ_Is_Puzzle_Level = puzzle;
		Add<LJ_BTN_UseExtraBall>("UseExtraBall");
		Add<LJ_ButtonEvent_Replay>("Replay").LJ_Scene_Control_Center_CS = center;
		LJ_See_AD_Add_Life ad = Add<LJ_See_AD_Add_Life>("See_AD_Add_Life");
		// The ad-for-life button closes the Life_Warn page and uses the shared mask.
		ad.LJ_Close_Target_Page_GO = Pages(Common_Page.Life_Warn);
		ad.LJ_Target_UI_Mask_GO = common.LJ_UI_Mask_GO;
		Add<LJ_ButtonEvent_SingleEvent>("Back");
		TipCloseButtons();
	}

	static void TipCloseButtons() {
		// One Close_<tip name> button per tip, closing just that tip. Only SelectLevel and level
		// scenes call this, so Logo and Login have none.
		foreach (GameObject tip in common.LJ_Tip_Page_GOS)
			Add<LJ_ButtonEvent_Page_Close>("Close_" + tip.name).LJ_Close_Target_Page_GO = new[] { tip };
	}

	/// <summary>
	/// Components are added before SetActive, so an object made inactive still has them all.
	/// </summary>
	static GameObject Make(string name, bool active = true, params Type[] components) {
		GameObject go = new GameObject(name);
		foreach (Type type in components) go.AddComponent(type);
		go.SetActive(active);
		if (keep) UnityEngine.Object.DontDestroyOnLoad(go);
		return go;
	}

	/// <summary>
	/// The object is always made active, as Make's default.
	/// </summary>
	static T Add<T>(string name) where T : Component {
		return Make(name).AddComponent<T>();
	}

	static TextMesh Text(string name) {
		return Add<TextMesh>(name);
	}

	static GameObject[] Pages(params Common_Page[] pages) {
		// Maps each page to its persistent object by int value; Pages(Common_Page.Loading_Page)[0]
		// is the Loading page object.
		return pages.Select(p => common.LJ_Common_Page_GOS[(int)p]).ToArray();
	}

	static AudioClip[] Clips(Type names) {
		return Enum.GetNames(names).Select(n => new AudioClip { name = n }).ToArray();
	}
}
