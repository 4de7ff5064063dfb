/*
 * Exercises the main-menu components through a scene harness. Each test adds components with Add,
 * wires their GameObject fields with Obj, Objs and Label, advances frames with Engine.Step or
 * Engine.Run, then checks three things: which indices are active through Shown, label text through
 * Text, and stored values through PlayerPrefs. Unset PlayerPrefs keys are expected to read as 0,
 * so a test that starts from an empty balance relies on the constructor's reset. The helpers
 * Score, Daily, NextDay and Unlock build components several tests reuse. Purchases only have a
 * gold label to refresh when a Score component exists.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;
using static Scene;

public class MenuTests
{
    public MenuTests()
    {
        // xUnit builds a new instance for every test, so this reset runs before each one. The
        // tests assume it clears both the scene and the stored preference values.
        Engine.Reset();
    }

    static score_Label_Awake Score()
    {
        // Provides two gold labels, one silver label and one diamond label. It also provides 29
        // level sprites in two sets: the dull set starts active and the high set starts hidden.
        // The M5 tests read these sets to see which levels are lit.
        score_Label_Awake score = Add<score_Label_Awake>("score");
        score.ui_Lables_Gold = new[] { Label(), Label() };
        score.ui_Lables_Silver = new[] { Label() };
        score.ui_Lables_Diamond = new[] { Label() };
        score.dull_spt = Objs(29);
        score.high_spt = Objs(29, false);
        return score;
    }

    /// <summary>
    /// The range is inclusive at both ends: Range(3, 28) gives the 26 values 3 through 28. When to
    /// is from - 1 the result is empty; for example, Range(0, -1) is what highest = 1 produces.
    /// </summary>
    static int[] Range(int from, int to) => Enumerable.Range(from, to - from + 1).ToArray();

    [Fact]
    public void M1_MainMenuScreens()
    {
        Main_Menu_UI ui = Add<Main_Menu_UI>();
        ui.active = Objs(24, false);
        ui.Reward_buton = Obj("reward button");
        // Shown lists the indices of the active objects, so each check fixes exactly which screens
        // a button leaves on.
        ui.Play_button();
        Assert.Equal(new[] { 6, 11, 12, 13, 22, 23 }, Shown(ui.active));
        ui.Package_Button();
        Assert.Equal(new[] { 0, 3, 8, 9 }, Shown(ui.active));
        ui.setting_button();
        Assert.Equal(new[] { 0, 5, 8, 9 }, Shown(ui.active));
        ui.Package_Cancel();
        Assert.Equal(new[] { 0, 8, 9 }, Shown(ui.active));

        ui.Play_button();
        // The reward screen (index 1) opens at once and the reward button hides. The later checks
        // show that the return to the main screens happens between 1.9 and 2.1 seconds.
        ui.daily_RewardButton();
        Assert.True(ui.active[1].activeSelf);
        Assert.False(ui.Reward_buton.activeSelf);
        Engine.Run(1.9f);
        Assert.Equal(new[] { 1, 6, 11, 12, 13, 22, 23 }, Shown(ui.active));
        // This brings the total to 2.1 seconds, so the screens are back to the main set 0, 8 and 9
        // with the reward screen closed.
        Engine.Run(0.2f);
        Assert.Equal(new[] { 0, 8, 9 }, Shown(ui.active));

        ui.Main_Menu_Back_Button();
        Assert.True(Application.quit);
    }

    [Fact]
    public void M2_MenuEntry()
    {
        // With From_Game set to 1, the first frame shows only index 3 and clears the flag to 0.
        // The second component therefore sees 0 and shows indices 0, 1 and 2.
        PlayerPrefs.SetInt("From_Game", 1);
        From_where entry = Add<From_where>();
        entry.stuff = Objs(5);
        Engine.Step();
        Assert.Equal(new[] { 3 }, Shown(entry.stuff));
        Assert.Equal(0, PlayerPrefs.GetInt("From_Game"));

        entry = Add<From_where>();
        entry.stuff = Objs(5, false);
        Engine.Step();
        Assert.Equal(new[] { 0, 1, 2 }, Shown(entry.stuff));
    }

    [Fact]
    public void M3_LevelStepper()
    {
        // With HighestLvl at 4 the stepper starts on 4 and hides the right arrow, because it is
        // already at the top.
        PlayerPrefs.SetInt("HighestLvl", 4);
        Play_Button play = Add<Play_Button>();
        play.label = Label();
        play.Rightarrow = Obj("arrow");
        Engine.Step();
        Assert.Equal("4", Text(play.label));
        Assert.False(play.Rightarrow.activeSelf);

        // Four decrements from 4 go 3, 2, 1, 1, so the value stops at 1. Each step also writes Lvl
        // and shows the right arrow again.
        for (int i = 0; i < 4; i++) play.Decrese();
        Assert.Equal("1", Text(play.label));
        Assert.Equal(1, PlayerPrefs.GetInt("Lvl"));
        Assert.True(play.Rightarrow.activeSelf);

        for (int i = 0; i < 3; i++) play.Increse();
        Assert.Equal("4", Text(play.label));
        Assert.False(play.Rightarrow.activeSelf);
        // An increment past HighestLvl leaves the label at 4.
        play.Increse();
        Assert.Equal("4", Text(play.label));

        play.Play_button();
        Assert.Equal(4, PlayerPrefs.GetInt("Lvl"));
        // The scene load is deferred: loadedLevel is still 0 right after the click and becomes 1
        // only after the next frame.
        Assert.Equal(0, Application.loadedLevel);
        Engine.Step();
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void M4_LevelDetails()
    {
        level_Display_ details = Add<level_Display_>();
        details.Text_Level = Label();
        details.Reward_amount = Label();
        details.Info_label = Label();
        // The level number comes from the passed object's name. For example, "5" stores Lvl 5 and
        // shows a reward of 200, while "30" gives 1450 and a different info text.
        details.level_Display(Obj("5"));
        Assert.Equal(5, PlayerPrefs.GetInt("Lvl"));
        Assert.Equal("5", Text(details.Text_Level));
        Assert.Equal("200", Text(details.Reward_amount));
        Assert.Equal("Scary Zombies", Text(details.Info_label));
        details.level_Display(Obj("30"));
        Assert.Equal(30, PlayerPrefs.GetInt("Lvl"));
        Assert.Equal("1450", Text(details.Reward_amount));
        Assert.Equal("Dirty Zombies", Text(details.Info_label));

        // A name that is not a number still becomes the level text. Lvl and the reward amount keep
        // their previous values of 30 and 1450.
        details.level_Display(Obj("Back"));
        Assert.Equal("Back", Text(details.Text_Level));
        Assert.Equal(30, PlayerPrefs.GetInt("Lvl"));
        Assert.Equal("1450", Text(details.Reward_amount));
    }

    [Fact]
    public void M5_CurrencyLabels()
    {
        PlayerPrefs.SetInt("GoldCoins", 100);
        PlayerPrefs.SetInt("Total_Id_Level", 609);
        PlayerPrefs.SetInt("Silver_Coins", 5);
        PlayerPrefs.SetInt("Diamond", 1);
        PlayerPrefs.SetInt("HighestLvl", 4);
        score_Label_Awake score = Score();
        // On the first frame Total_Id_Level is added into the gold: 100 + 609 = 709. That sum is
        // written back to GoldCoins and shown on both gold labels. HighestLvl 4 lights sprites 0
        // to 2 and leaves 3 to 28 dull.
        Engine.Step();
        Assert.Equal(709, PlayerPrefs.GetInt("GoldCoins"));
        Assert.Equal(new[] { "709", "709", "5", "1" }, score.ui_Lables_Gold.Concat(score.ui_Lables_Silver).Concat(score.ui_Lables_Diamond).Select(Text));
        Assert.Equal(new[] { 0, 1, 2 }, Shown(score.high_spt));
        Assert.Equal(Range(3, 28), Shown(score.dull_spt));

        PlayerPrefs.SetInt("GoldCoins", 50);
        // Present_Score reads the stored values again without adding Total_Id_Level a second time,
        // so 50 stays 50.
        score.Present_Score();
        Assert.Equal("50", Text(score.ui_Lables_Gold[1]));
        Assert.Equal(50, PlayerPrefs.GetInt("GoldCoins"));
    }

    [Fact]
    public void M5_EachHighestLevelLightsTheLevelsBelowIt()
    {
        // For each highest level h, sprites 0 to h - 2 are lit and h - 1 to 28 stay dull. At h = 1
        // nothing is lit. At h = 30 all 29 are lit and the dull range is empty.
        for (int highest = 1; highest <= 30; highest++)
        {
            PlayerPrefs.SetInt("HighestLvl", highest);
            score_Label_Awake score = Score();
            Engine.Step();
            Assert.Equal(Range(0, highest - 2), Shown(score.high_spt));
            Assert.Equal(Range(highest - 1, 28), Shown(score.dull_spt));
        }
    }

    static Daily_Reward Daily()
    {
        Daily_Reward daily = Add<Daily_Reward>();
        daily.Daily_Rewardscreen = Obj("daily screen", false);
        daily.Highlited_coins = Objs(7, false);
        daily.Normal_coins = Objs(7);
        // The single frame lets the component read the stored date and streak and set up its coins
        // before the caller inspects them.
        Engine.Step();
        return daily;
    }

    // Stands for a launch a day later.
    static Daily_Reward NextDay()
    {
        // Storing the day as one below today's makes the component see a changed day while the
        // month stays the same.
        PlayerPrefs.SetInt("Day", DateTime.UtcNow.Day - 1);
        return Daily();
    }

    [Fact]
    public void M6_DailyRewardStreak()
    {
        // On a first launch the screen opens, coin 0 is highlighted and the other six stay normal.
        // Claim_Day1 becomes 1 and today's day is stored.
        Daily_Reward daily = Daily();
        Assert.True(daily.Daily_Rewardscreen.activeSelf);
        Assert.Equal(new[] { 0 }, Shown(daily.Highlited_coins));
        Assert.Equal(Range(1, 6), Shown(daily.Normal_coins));
        Assert.Equal(1, PlayerPrefs.GetInt("Claim_Day1"));
        Assert.Equal(DateTime.UtcNow.Day, PlayerPrefs.GetInt("Day"));

        // A relaunch on the same day keeps the screen shut and highlights no coin.
        daily = Daily();
        Assert.False(daily.Daily_Rewardscreen.activeSelf);
        Assert.Empty(Shown(daily.Highlited_coins));

        // The next day advances the streak: coin 1 is highlighted and Claim_Day1 becomes 2.
        daily = NextDay();
        Assert.True(daily.Daily_Rewardscreen.activeSelf);
        Assert.Equal(new[] { 1 }, Shown(daily.Highlited_coins));
        Assert.Equal(new[] { 0, 2, 3, 4, 5, 6 }, Shown(daily.Normal_coins));
        Assert.Equal(2, PlayerPrefs.GetInt("Claim_Day1"));
    }

    [Fact]
    public void M6_SeventhDayStartsOverAndANewMonthCountsAsADay()
    {
        Daily();
        // Days two through seven highlight coins 1 to 6 in turn. After the seventh, Claim_Day1 and
        // Time are both reset to 0.
        for (int day = 1; day < 7; day++) Assert.Equal(new[] { day }, Shown(NextDay().Highlited_coins));
        Assert.Equal(0, PlayerPrefs.GetInt("Claim_Day1"));
        Assert.Equal(0, PlayerPrefs.GetInt("Time"));
        // The eighth day starts over at coin 0 with Claim_Day1 back at 1.
        Assert.Equal(new[] { 0 }, Shown(NextDay().Highlited_coins));
        Assert.Equal(1, PlayerPrefs.GetInt("Claim_Day1"));

        // Month % 12 + 1 stores a month different from the current one, for example 12 becomes 1
        // and 5 becomes 6. Day is set to today, so only the month differs. That alone must count
        // as a new day.
        PlayerPrefs.SetInt("Month", DateTime.UtcNow.Month % 12 + 1);
        PlayerPrefs.SetInt("Day", DateTime.UtcNow.Day);
        Daily_Reward daily = Daily();
        Assert.True(daily.Daily_Rewardscreen.activeSelf);
        Assert.Equal(new[] { 1 }, Shown(daily.Highlited_coins));
        Assert.Equal(DateTime.UtcNow.Month, PlayerPrefs.GetInt("Month"));
        // The new month has been written back, so a second launch the same day stays shut.
        Assert.False(Daily().Daily_Rewardscreen.activeSelf);
    }

    [Fact]
    public void M7_DailyRewardClaim()
    {
        // The score component is added first so the claim can refresh gold label 0.
        score_Label_Awake score = Score();
        Reward_button reward = Add<Reward_button>();
        reward.what_reward = Objs(7, false);
        reward.claim_ammount = Objs(7, false);
        reward.Reward_Claim = Obj("claim", false);
        reward.DailyReward_Screen = Obj("daily screen");
        Engine.Step();
        reward.what_reward[0].SetActive(true);
        // Lighting what_reward[0] makes Reward open the claim panel and show claim amount 0. Claim
        // then adds 100 to a starting balance of 0 and closes both panels.
        reward.Reward();
        Assert.True(reward.Reward_Claim.activeSelf);
        Assert.Equal(new[] { 0 }, Shown(reward.claim_ammount));
        reward.Claim();
        Assert.Equal(100, PlayerPrefs.GetInt("GoldCoins"));
        Assert.Equal("100", Text(score.ui_Lables_Gold[0]));
        Assert.False(reward.Reward_Claim.activeSelf);
        Assert.False(reward.DailyReward_Screen.activeSelf);
    }

    [Fact]
    public void M7_EachLitCoinPaysItsAmount()
    {
        Score();
        Reward_button reward = Add<Reward_button>();
        reward.what_reward = Objs(7, false);
        reward.Reward_Claim = Obj("claim", false);
        reward.DailyReward_Screen = Obj("daily screen");
        Engine.Step();
        // Coin index maps to its payout through this table.
        int[] amounts = { 100, 500, 800, 1000, 1200, 1500, 2000 };
        for (int coin = 0; coin < 7; coin++)
        {
            // A fresh set of claim amounts each pass makes the check below see only the one amount
            // Reward turns on this time.
            reward.claim_ammount = Objs(7, false);
            // Coins from index coin up to 6 are lit, and the lowest lit one must be chosen. For
            // example, coin = 2 lights 2 to 6 and pays 800.
            for (int i = 0; i < 7; i++) reward.what_reward[i].SetActive(i >= coin);
            reward.Reward();
            Assert.Equal(new[] { coin }, Shown(reward.claim_ammount));
            int before = PlayerPrefs.GetInt("GoldCoins");
            reward.Claim();
            Assert.Equal(before + amounts[coin], PlayerPrefs.GetInt("GoldCoins"));
        }

        // With no lit coin the claim panel stays shut and a claim pays nothing.
        for (int i = 0; i < 7; i++) reward.what_reward[i].SetActive(false);
        reward.claim_ammount = Objs(7, false);
        reward.Reward();
        Assert.False(reward.Reward_Claim.activeSelf);
        reward.Claim();
        // 7100 is the sum of all seven payouts: 100 + 500 + 800 + 1000 + 1200 + 1500 + 2000.
        Assert.Equal(7100, PlayerPrefs.GetInt("GoldCoins"));
    }

    [Fact]
    public void M8_StoreTabs()
    {
        Packages_UI_script store = Add<Packages_UI_script>();
        store.Buttons = Objs(9);
        Engine.Step();
        // The store opens on the gold tab. Each press switches the nine buttons to that tab's set,
        // and gold brings back the starting set.
        Assert.Equal(new[] { 0, 3, 5, 8 }, Shown(store.Buttons));
        store.Press_diamnd_Normal();
        Assert.Equal(new[] { 1, 4, 6, 8 }, Shown(store.Buttons));
        store.Press_Package_Normal();
        Assert.Equal(new[] { 2, 4, 5, 7 }, Shown(store.Buttons));
        store.Press_Gold_Normal();
        Assert.Equal(new[] { 0, 3, 5, 8 }, Shown(store.Buttons));
    }

    [Fact]
    public void M9_WeaponScreens()
    {
        Ui_script_ ui = Add<Ui_script_>();
        ui.Screens_UI = Objs(12);
        ui.weaponselect_items = Objs(6);
        ui.wepons_detail_item = Objs(6);
        ui.upgrade_items = Objs(3, false);
        weaponSelectUI select = Add<weaponSelectUI>();
        select.weapon_select_Stuff = Objs(27);
        weapon_selection_scriptUI selection = Add<weapon_selection_scriptUI>();
        selection.All_stuff = Objs(30);
        Engine.Step();
        // After the first frame the selection screen shows its default set. The shotgun and
        // mission buttons then swap in their own sets.
        Assert.Equal(new[] { 1, 2, 3, 6, 10, 14 }, Shown(selection.All_stuff));
        selection.shot_Gun();
        Assert.Equal(new[] { 0, 1, 4, 8, 10, 14, 29 }, Shown(selection.All_stuff));
        selection.Mission_Button();
        Assert.Equal(new[] { 28 }, Shown(selection.All_stuff));

        ui.Play_Main_Menu();
        Assert.Equal(new[] { 5, 7, 11 }, Shown(ui.Screens_UI));
        ui.weaponButton_In_weaponselection();
        Assert.Equal(new[] { 5, 7, 10 }, Shown(ui.Screens_UI));
        Assert.Equal(new[] { 1, 2, 5 }, Shown(ui.wepons_detail_item));
        // Back depends on where the player came from. From the detail screen (10) it returns to 5,
        // 7 and 11, and from there a second press returns to the main screens 0, 8 and 9.
        ui.back_weapon_Display();
        Assert.Equal(new[] { 5, 7, 11 }, Shown(ui.Screens_UI));
        ui.back_weapon_Display();
        Assert.Equal(new[] { 0, 8, 9 }, Shown(ui.Screens_UI));
        ui.weaponSelected_shotgun();
        Assert.Equal(new[] { 0, 1, 4 }, Shown(ui.weaponselect_items));
        ui.Upgrade_in_weaponselection();
        Assert.Equal(new[] { 4 }, Shown(ui.Screens_UI));
        Assert.Equal(new[] { 0, 1, 2 }, Shown(ui.upgrade_items));

        select.pistol();
        Assert.Equal(new[] { 1, 2, 3, 6 }, Shown(select.weapon_select_Stuff));
        select.weapons_weponselect();
        Assert.Equal(new[] { 9 }, Shown(select.weapon_select_Stuff));
        // Pressing weapons in weaponSelectUI changes Ui_script_.j. With j at 1, the next back goes
        // to 5, 7 and 11.
        Assert.Equal(1, ui.j);
        ui.back_weapon_Display();
        Assert.Equal(new[] { 5, 7, 11 }, Shown(ui.Screens_UI));
    }

    [Fact]
    public void M10_WeaponDetailsAndBuyChecks()
    {
        Weapon_Detail_Script details = Add<Weapon_Detail_Script>();
        details.stuff_Use = Objs(19);
        details.caution = Obj("caution", false);
        details.gun_Icon();
        // Each icon switches the 19 detail objects to that weapon's set.
        Assert.Equal(new[] { 0, 4, 5, 6, 9, 12, 15, 18 }, Shown(details.stuff_Use));
        details.Riffle_Icon();
        Assert.Equal(new[] { 2, 3, 4, 8, 11, 12, 13 }, Shown(details.stuff_Use));
        details.shotGun_Icon();
        Assert.Equal(new[] { 1, 3, 5, 7, 10, 12, 14 }, Shown(details.stuff_Use));

        PlayerPrefs.SetInt("GoldCoins", 1001);
        PlayerPrefs.SetInt("Diamond", 6);
        // The rifle passes with 1001 gold and 6 diamonds. With exactly 1000 gold the check fails
        // and the caution shows.
        details.Riffle_Buy();
        Assert.False(details.caution.activeSelf);
        PlayerPrefs.SetInt("GoldCoins", 1000);
        details.Riffle_Buy();
        Assert.True(details.caution.activeSelf);
    }

    [Fact]
    public void M10_BuyThresholdsAreStrict()
    {
        Weapon_Detail_Script details = Add<Weapon_Detail_Script>();
        (int gold, int diamonds, bool shotgun, bool caution)[] cases =
        {
            (1001, 5, false, true), (5001, 11, true, false), (5000, 11, true, true), (5001, 10, true, true),
        };
        foreach (var c in cases)
        {
            // A new hidden caution for each case means a caution shown by the previous case cannot
            // make this one pass.
            details.caution = Obj("caution", false);
            PlayerPrefs.SetInt("GoldCoins", c.gold);
            PlayerPrefs.SetInt("Diamond", c.diamonds);
            if (c.shotgun) details.Shot_Buy(); else details.Riffle_Buy();
            Assert.Equal(c.caution, details.caution.activeSelf);
        }
    }

    [Fact]
    public void M11_WeaponUpgrades()
    {
        score_Label_Awake score = Score();
        upgrade_Ui upgrade = Add<upgrade_Ui>();
        upgrade.upgrate_items = Objs(55, false);
        upgrade.Caution = Obj("caution", false);
        Engine.Step();
        upgrade.pistol();
        // Each weapon button and upgrade slot selects its own set of the 55 upgrade objects.
        Assert.Equal(new[] { 0, 2, 5, 50, 51 }, Shown(upgrade.upgrate_items));
        upgrade.Up1n();
        Assert.Equal(new[] { 0, 2, 5, 6, 7, 42, 50, 51, 53 }, Shown(upgrade.upgrate_items));
        upgrade.ShotGun();
        upgrade.Up2n();
        Assert.Equal(new[] { 1, 3, 5, 14, 15, 43, 48, 51, 53, 54 }, Shown(upgrade.upgrate_items));
        upgrade.Riffle();
        upgrade.Up6n();
        Assert.Equal(new[] { 1, 2, 4, 40, 41, 47, 49, 51, 53, 54 }, Shown(upgrade.upgrate_items));

        PlayerPrefs.SetInt("GoldCoins", 100);
        // Gs1 takes 40 gold (100 to 60) and refreshes gold label 0. SG1 then fails at 60, showing
        // the caution and leaving the gold unchanged.
        upgrade.Gs1();
        Assert.Equal(60, PlayerPrefs.GetInt("GoldCoins"));
        Assert.Equal("60", Text(score.ui_Lables_Gold[0]));
        Assert.False(upgrade.Caution.activeSelf);
        upgrade.SG1();
        Assert.Equal(60, PlayerPrefs.GetInt("GoldCoins"));
        Assert.True(upgrade.Caution.activeSelf);
    }

    [Fact]
    public void M11_UpgradePurchasesWithAndWithoutEnough()
    {
        Score();
        upgrade_Ui upgrade = Add<upgrade_Ui>();
        Engine.Step();
        (Action buy, string key, int price)[] purchases =
        {
            (upgrade.RG6, "GoldCoins", 20), (upgrade.SGS12, "Diamond", 10), (upgrade.RG3, "GoldCoins", 1150),
        };
        foreach (var p in purchases)
        {
            // A new caution object each pass means the assert below sees this purchase's result
            // only.
            upgrade.Caution = Obj("caution", false);
            PlayerPrefs.SetInt(p.key, p.price - 1);
            p.buy();
            Assert.True(upgrade.Caution.activeSelf);
            Assert.Equal(p.price - 1, PlayerPrefs.GetInt(p.key));
            PlayerPrefs.SetInt(p.key, p.price);
            p.buy();
            Assert.Equal(0, PlayerPrefs.GetInt(p.key));
        }
    }

    static weapon_UnLOck_default Unlock()
    {
        // All four lock and buy objects start active, so the tests can tell whether the unlock hid
        // them.
        weapon_UnLOck_default unlock = Add<weapon_UnLOck_default>();
        unlock.Lock_Anim = Obj("lock");
        unlock.Lock_Anim2 = Obj("lock2");
        unlock.Buy1 = Obj("buy1");
        unlock.buy2 = Obj("buy2");
        return unlock;
    }

    [Fact]
    public void M12_DefaultWeaponUnlock()
    {
        // At level 7 the first frame grants Weapon 1, takes all 500 gold and hides every lock and
        // buy object. A later frame with 300 gold charges nothing, so the charge happens once.
        PlayerPrefs.SetInt("Lvl", 7);
        PlayerPrefs.SetInt("GoldCoins", 500);
        weapon_UnLOck_default unlock = Unlock();
        Engine.Step();
        Assert.Equal(1, PlayerPrefs.GetInt("Weapon"));
        Assert.Equal(0, PlayerPrefs.GetInt("GoldCoins"));
        Assert.False(unlock.Lock_Anim.activeSelf || unlock.Lock_Anim2.activeSelf || unlock.Buy1.activeSelf || unlock.buy2.activeSelf);
        PlayerPrefs.SetInt("GoldCoins", 300);
        Engine.Step();
        Assert.Equal(300, PlayerPrefs.GetInt("GoldCoins"));
    }

    [Fact]
    public void M12_LocksStayBelowLevel7WithoutTheWeapon()
    {
        // Below level 7 with no weapon stored, a full second passes with no charge and the locks
        // stay shown.
        PlayerPrefs.SetInt("Lvl", 6);
        PlayerPrefs.SetInt("GoldCoins", 500);
        weapon_UnLOck_default unlock = Unlock();
        Engine.Run(1);
        Assert.Equal(500, PlayerPrefs.GetInt("GoldCoins"));
        Assert.True(unlock.Lock_Anim.activeSelf && unlock.Buy1.activeSelf);
    }

    [Fact]
    public void M13_MenuThrows()
    {
        throw_Car_MainMenu car = Add<throw_Car_MainMenu>();
        car.gameObject.AddComponent<Animator>();
        car.Car_Dummy = Obj("dummy car", false);
        car.car_Real = Obj("car");
        car.car_Real.transform.position = new Vector3(1, 2, 3);
        car.Main_menu = Obj("menu");
        throw_Tumer tumour = Add<throw_Tumer>();
        tumour.gameObject.AddComponent<Animator>();
        tumour.Tumer = Obj("tumour");

        // Run times add up across calls. The dummy car is shown by 0.42 seconds and the tumour
        // clone exists by 1.02.
        Engine.Run(0.42f);
        Assert.True(car.Car_Dummy.activeSelf);
        Engine.Run(0.6f);
        // Assert.True with != is used instead of NotNull because Unity's == treats a destroyed
        // object as null, while a plain reference check would not.
        Assert.True(tumour.makegob != null);
        // By 1.52 seconds the dummy is hidden. A clone of the car has been made at the real car's
        // position; the positions are compared as formatted strings.
        Engine.Run(0.5f);
        Assert.False(car.Car_Dummy.activeSelf);
        GameObject clone = car.makegob;
        Assert.Equal("car(Clone)", clone.name);
        Assert.Equal(new Vector3(1, 2, 3).ToString(), clone.transform.position.ToString());
        // At 5.42 seconds the clone still exists. By 5.62 it is destroyed and the car animator is
        // in "Thro".
        Engine.Run(3.9f);
        Assert.True(clone != null);
        Engine.Run(0.2f);
        Assert.True(clone == null);
        Assert.True(car.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Thro"));
        // By 6.12 seconds the tumour clone is gone and its animator is in "thro". By 7.22 both
        // have new clones, so the cycle repeats.
        Engine.Run(0.5f);
        Assert.True(tumour.makegob == null);
        Assert.True(tumour.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("thro"));
        Engine.Run(1.1f);
        Assert.True(car.makegob != null);
        Assert.True(tumour.makegob != null);

        // Hiding the main menu removes the car clone on the very next frame.
        car.Main_menu.SetActive(false);
        Engine.Step();
        Assert.True(car.makegob == null);
    }
}
