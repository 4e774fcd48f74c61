/*
 * Checks the store pages on SelectLevel: buying items and characters with game money, buying game
 * money through the billing service, previewing, using owned characters and toggling owned skills.
 * Each test reads the results from LJ_SaveData's components and from the shown texts and pages; a
 * new save holds 1000 money.
 */
using Billing;
using UnityEngine;
using Xunit;

public class StoreTests {
	[Fact]
	public void Buy_store_items() {
		// The count starts at 1, so Add, Add, Sub leaves 2, and 1000 falling to 700 means the two
		// cost 300.
		Play.Start("tap Back", "tap BuyItem_PlayerSkill_AddBallPower", "tap BuyItem_Add", "tap BuyItem_Add", "tap BuyItem_Sub", "tap BuyItem_Buy");
		Assert.Equal(2, Play.Save<LJ_SaveData_Store>().LJ_Own_PlayerSkill_AddBallPower);
		Assert.Equal(700, Play.Save<LJ_SaveData_Player>().LJ_Money);
		Assert.True(Play.Shown("Get_PlayerSkill_BallPower"));
		Assert.Equal("2", Play.Text("Reward_Count"));
		Assert.Equal("700", Play.Text("GameMoney"));
		Assert.Equal("2", Play.Text("PlayerSkill_AddBallPower"));
	}

	[Fact]
	public void Buy_count_never_goes_under_one() {
		Play.Start("tap Back", "tap BuyItem_ExtraBall", "tap BuyItem_Sub");
		Assert.Equal("1", Play.Text("Buy_Item_Count"));
	}

	[Fact]
	public void Too_little_money_buys_no_item_and_no_character() {
		Host host = Play.Start("tap Back");
		LJ_SaveData_Store store = Play.Save<LJ_SaveData_Store>();
		// Money is cut to 50 directly so neither the item nor the character can be paid for.
		Play.Save<LJ_SaveData_Player>().LJ_Money = 50;
		Play.Do(host, "tap BuyItem_ExtraBall", "tap BuyItem_Buy");
		Assert.True(Play.Shown("No_Money"));
		Assert.Equal(0, store.LJ_Own_ExtraBall);

		Play.Do(host, "tap Close_No_Money", "tap Character_Black", "tap Character_Buy");
		Assert.True(Play.Shown("No_Money") && Play.Shown("Store_Character_Information"));
		// Owned characters are indexed by their BuyCharacter_Type value.
		Assert.False(store.LJ_Own_Character[(int)BuyCharacter_Type.Black]);
		Assert.Equal(50, Play.Save<LJ_SaveData_Player>().LJ_Money);
	}

	[Fact]
	public void Buy_game_money_unpaid_then_paid() {
		Host host = Play.Start("tap Back", "tap BuyMoney_1");
		Assert.True(Play.Shown("Network_Error"));
		Assert.Equal(1000, Play.Save<LJ_SaveData_Player>().LJ_Money);

		// The billing flag is static, so it is reset in finally to keep it from reaching later
		// tests; once paid, the first pack adds 5000 to the 1000.
		BillingService.AnswerPaidForTest = true;
		try {
			host.Do("tap BuyMoney_1");
		}
		finally {
			BillingService.AnswerPaidForTest = false;
		}
		Assert.Equal(6000, Play.Save<LJ_SaveData_Player>().LJ_Money);
		Assert.True(Play.Shown("Get_GameMoney"));
		Assert.Equal("6000", Play.Text("GameMoney"));
	}

	[Fact]
	public void Preview_a_character() {
		Play.Start("tap Back", "tap Character_Pink", "tap Demo_Attack");
		Assert.True(Play.Shown("Store_Character_Information") && Play.Shown("Preview_Pink") && !Play.Shown("Preview_Blue"));
		// Demo_Attack makes the preview's Animator play its Attack state.
		Assert.Equal("Attack", GameObject.Find("Preview_Pink").GetComponent<Animator>().playingState);
	}

	[Fact]
	public void Buy_a_character_once() {
		Host host = Play.Start("tap Back", "tap Character_Pink", "tap Character_Buy");
		LJ_SaveData_Store store = Play.Save<LJ_SaveData_Store>();
		Assert.Equal(BuyCharacter_Type.Pink, store.LJ_Role);
		// Pink costs 800: 1000 falls to 200, and buying closes the information page.
		Assert.Equal(200, Play.Save<LJ_SaveData_Player>().LJ_Money);
		Assert.True(Play.Shown("Logo_Pink") && !Play.Shown("Logo_Blue"));
		Assert.False(Play.Shown("Store_Character_Information"));

		// Buying an owned character again takes no money and leaves the information page open.
		Play.Do(host, "tap Character_Pink", "tap Character_Buy");
		Assert.Equal(200, Play.Save<LJ_SaveData_Player>().LJ_Money);
		Assert.True(Play.Shown("Store_Character_Information"));
	}

	[Fact]
	public void Use_an_owned_character_only() {
		Host host = Play.Start("tap Back");
		LJ_SaveData_Store store = Play.Save<LJ_SaveData_Store>();
		// Ownership is set directly so Use can be tried without buying.
		store.LJ_Own_Character[(int)BuyCharacter_Type.Black] = true;
		Play.Do(host, "tap Character_Black", "tap Character_Use");
		Assert.Equal(BuyCharacter_Type.Black, store.LJ_Role);
		Assert.True(Play.Shown("Logo_Black") && !Play.Shown("Logo_Blue"));

		// Pink is not owned, so Use keeps Black as the role.
		Play.Do(host, "tap Character_Pink", "tap Character_Use");
		Assert.Equal(BuyCharacter_Type.Black, store.LJ_Role);
	}

	[Fact]
	public void Toggle_a_player_skill_only_when_owned() {
		Host host = Play.Start("tap Back");
		Play.Save<LJ_SaveData_Store>().LJ_Own_PlayerSkill_DestroyBlackBrick = 1;
		LJ_SaveData_Player player = Play.Save<LJ_SaveData_Player>();
		// The button's renderer being enabled shows that the skill is on.
		Renderer button = GameObject.Find("Skill_PlayerSkill_DestroyBlackBrick").renderer;

		host.Do("tap Skill_PlayerSkill_DestroyBlackBrick");
		Assert.True(player.LJ_PlayerSkill_DestroyBlackBrick && button.enabled);
		host.Do("tap Skill_PlayerSkill_DestroyBlackBrick");
		Assert.False(player.LJ_PlayerSkill_DestroyBlackBrick || button.enabled);

		// An unowned skill cannot be turned on and opens the store's buy page instead.
		host.Do("tap Skill_PlayerSkill_AttackRangeBig");
		Assert.False(player.LJ_PlayerSkill_AttackRangeBig);
		Assert.True(Play.Shown("No_Skill") && Play.Shown("Store_BackPack_Buy_Item_Page"));
	}
}
