/*
 * Tests of game flow and the player's state. They cover level start and completion bookkeeping in
 * PlayerPrefs, scene loading, pausing, the head-up display and health, scripted walks, zombie
 * chase and attack-range triggers, the hospital patient, headshots and the boss shield bar. Each
 * test builds its scene through the Scene helpers, advances the shared Engine with Step or Run,
 * and checks active flags, component enables, Animator states and PlayerPrefs values. Engine.Reset
 * in the constructor gives every test a fresh engine, since xUnit creates one instance per test.
 * Times below are totals from the point each comment names.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Scene;
using Object = UnityEngine.Object;

public class GameTests
{
    public GameTests()
    {
        Engine.Reset();
    }

    [Fact]
    public void G1_LevelStart()
    {
        // All three counters start at 5, so the zero-sum check proves the level start clears each
        // one; Lvl is expected to become 1.
        PlayerPrefs.SetInt("Mission_Coins", 5);
        PlayerPrefs.SetInt("Kills", 5);
        PlayerPrefs.SetInt("Total_Id_Level", 5);
        Main_Lel_Open_script open = Add<Main_Lel_Open_script>();
        open.Player = Objs(30);
        open.Playerarea = Objs(30);
        open.Player_area = Obj("area", false);
        Engine.Step();
        Assert.Equal(1, PlayerPrefs.GetInt("Lvl"));
        Assert.Equal(0, PlayerPrefs.GetInt("Mission_Coins") + PlayerPrefs.GetInt("Kills") + PlayerPrefs.GetInt("Total_Id_Level"));
        // Only entry 0 of each 30-entry list is shown, and Player_area stays hidden, since level 1
        // is not among the levels with an area in the next test.
        Assert.Equal(new[] { 0 }, Shown(open.Player));
        Assert.Equal(new[] { 0 }, Shown(open.Playerarea));
        Assert.False(open.Player_area.activeSelf);
    }

    [Fact]
    public void G1_EachLevelShowsItsPlayerAndArea()
    {
        // Levels whose Player_area is expected active; every other level from 1 to 30 must leave
        // it hidden.
        int[] withArea = { 2, 3, 5, 6, 7, 8, 10, 11, 12, 17, 18, 19, 21, 25, 26, 27, 30 };
        for (int level = 1; level <= 30; level++)
        {
            LevelScene(level);
            Main_Lel_Open_script open = Main_Lel_Open_script.main_levL_open_Referenc;
            // Step must replace the static main_levL_open_Referenc with a new instance, which is
            // then read for level k's entries at index k − 1; level 30, for example, shows entry
            // 29.
            Engine.Step();
            Assert.NotSame(open, Main_Lel_Open_script.main_levL_open_Referenc);
            open = Main_Lel_Open_script.main_levL_open_Referenc;
            Assert.Equal(new[] { level - 1 }, Shown(open.Player));
            Assert.Equal(new[] { level - 1 }, Shown(open.Playerarea));
            Assert.Equal(withArea.Contains(level), open.Player_area.activeSelf);
        }
    }

    [Fact]
    public void G2_LevelComplete()
    {
        PlayerPrefs.SetInt("HighestLvl", 3);
        PlayerPrefs.SetInt("Silver_Coins", 10);
        PlayerPrefs.SetInt("Diamond", 2);
        Level_Cmp_script cmp = LevelScene(3);
        // Step first, so the scene has started before the prefs below are set and Display_Scrore
        // is called.
        Engine.Step();
        PlayerPrefs.SetInt("Mission_Coins", 100);
        PlayerPrefs.SetInt("Kills", 4);
        PlayerPrefs.SetInt("ZomHeadShot_Count", 2);
        Level_Cmp_script.levelcmp_ref.Display_Scrore();
        Assert.False(cmp.Cf.activeSelf || cmp.hero1.activeSelf);
        Assert.Empty(Shown(Main_Lel_Open_script.main_levL_open_Referenc.Player));
        Assert.True(cmp.Level_cmp_screen.activeSelf);
        // Labels read in order: 100 coins, 4 kills, 2 headshots and the total 106 = 100 + 4 + 2,
        // which is also stored as Total_Id_Level.
        Assert.Equal(new[] { "100", "4", "2", "106" }, new[] { cmp.mission_Coins_label, cmp.kills_zom, cmp.headshots, cmp.Total }.Select(Text));
        Assert.Equal(106, PlayerPrefs.GetInt("Total_Id_Level"));
        // Silver_Coins goes from 10 to 15 and Diamond from 2 to 3, while HighestLvl moves from 3
        // to 4 for the scene built as level 3.
        Assert.Equal(15, PlayerPrefs.GetInt("Silver_Coins"));
        Assert.Equal(3, PlayerPrefs.GetInt("Diamond"));
        Assert.Equal(4, PlayerPrefs.GetInt("HighestLvl"));

        // A replayed lower level leaves HighestLvl as it was.
        PlayerPrefs.SetInt("Lvl", 2);
        Level_Cmp_script.levelcmp_ref.Display_Scrore();
        Assert.Equal(4, PlayerPrefs.GetInt("HighestLvl"));
    }

    [Fact]
    public void G3_LeavingALevel()
    {
        bool menuBuilt = false;
        // Scene 0 is replaced by a builder that only raises menuBuilt, so the test can see the
        // menu being loaded.
        Engine.Scenes[0] = () => menuBuilt = true;
        Level_Continuescript next = Add<Level_Continuescript>();
        next.cf = Obj("cf");
        next.gameplay = Obj("gameplay");
        next.hero1 = Obj("hero1");
        Disable_UI disable = Add<Disable_UI>();
        disable.cf = Obj("cf");
        disable.gameplay = Obj("gameplay");
        Engine.Step();
        Assert.False(next.cf.activeSelf || next.gameplay.activeSelf || next.hero1.activeSelf);
        Assert.False(disable.cf.activeSelf || disable.gameplay.activeSelf);

        // Next_Level sets From_Game at once, but the load is expected only after the next Step.
        // That Step is when loadedLevel turns 0 and the continue script's object is gone.
        next.Next_Level();
        Assert.Equal(1, PlayerPrefs.GetInt("From_Game"));
        Engine.Step();
        Assert.Equal(0, Application.loadedLevel);
        Assert.True(menuBuilt);
        Assert.True(next.gameObject == null);
    }

    [Fact]
    public void G4_PauseMenu()
    {
        UI_Game_Paly ui = Add<UI_Game_Paly>();
        ui.pause_screen = Obj("pause", false);
        ui.level_Cmp = Obj("complete", false);
        ui.Level_fail = Obj("fail", false);
        ui.Setting = Obj("setting", false);
        ui.cf = Obj("cf");
        Suicide pending = Add<Suicide>();
        pending.Timer_Dead = 0.5f;
        Engine.Step();
        // The Suicide with Timer_Dead 0.5 is still alive after 2 s of paused Run, so paused time
        // does not count toward it; after Resume, 0.5 s removes it.
        ui.pause_Button();
        Assert.Equal(0f, Time.timeScale);
        Assert.True(ui.pause_screen.activeSelf);
        Engine.Run(2);
        Assert.True(pending.gameObject != null);
        // Setting_Screen keeps time stopped, and Setting_Ok brings timeScale back to 1.
        ui.Setting_Screen();
        Assert.True(ui.Setting.activeSelf);
        Assert.False(ui.cf.activeSelf || ui.pause_screen.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        ui.Setting_Ok();
        Assert.Equal(1f, Time.timeScale);
        Assert.True(ui.cf.activeSelf);
        Assert.False(ui.Setting.activeSelf);
        ui.pause_Button();
        // Level_fail is switched on by hand, so the check after Resume shows that every overlay is
        // hidden, not just the pause screen.
        ui.Level_fail.SetActive(true);
        ui.Resume();
        Assert.Equal(1f, Time.timeScale);
        Assert.False(ui.pause_screen.activeSelf || ui.Level_fail.activeSelf || ui.Setting.activeSelf || ui.level_Cmp.activeSelf);
        Engine.Run(0.5f);
        Assert.True(pending.gameObject == null);

        ui.pause_Button();
        // Restart restores timeScale at once. The reload of scene 1, and then Home's load of scene
        // 0, each take effect on the following Step.
        ui.Restart();
        Assert.Equal(1f, Time.timeScale);
        Engine.Step();
        Assert.Equal(1, Application.loadedLevel);
        ui.Home();
        Engine.Step();
        Assert.Equal(0, Application.loadedLevel);
    }

    // The level's head-up display: the scratches and blood screen, and the player's health.
    static ScreenScratches Hud(out Player_Death_Script death)
    {
        // Thirteen scratch positions and every blood overlay start hidden. In the tests below,
        // each hit is expected to take Health_decrease_value 0.25 off the slider, so four hits
        // empty it.
        ScreenScratches hud = Add<ScreenScratches>("hud");
        hud.Zombie_Scratch_Pos_OnScreen = Objs(13, false);
        hud.blood_Screen = Obj("blood", false);
        hud.blood_Screen.AddComponent<UISprite>();
        hud.blood_Screen.AddComponent<BloodAttckEffect_Alpha>().suicide_speed = 1;
        hud.BloodScreen_Effect_Alpha1 = Obj("alpha1", false);
        hud.BloodScreen_Effect_Alpha1.AddComponent<UISprite>();
        hud.BloodScreen_Effect_Alpha2 = Obj("alpha2", false);
        hud.BloodScreen_Effect_Alpha2.AddComponent<UISprite>();
        death = Add<Player_Death_Script>("death");
        death.Health_bar = Obj("health");
        death.Health_bar.AddComponent<UISlider>();
        death.Health_decrease_value = 0.25f;
        death.Level_Fail = Obj("fail", false);
        death.Fps_Camera = Obj("camera");
        death.Fps_Camera.AddComponent<vp_FPCamera>();
        death.WeaponCamera = Obj("weapon camera");
        death.Cf_Input = Obj("cf");
        return hud;
    }

    [Fact]
    public void G5_ScreenScratches()
    {
        PlayerPrefs.SetInt("ZomHeadShot_Count", 3);
        // ZomHeadShot_Count of 3 is expected back at 0 after the first Step.
        ScreenScratches hud = Hud(out _);
        GameObject zombie = Zombie();
        zombie.AddComponent<ZomScriptsAll>();
        GameObject boss = Zombie("boss");
        boss.AddComponent<BossAttackscreen>();
        GameObject lady = Zombie("lady");
        lady.AddComponent<ladyBossScreenScratch>();
        Engine.Step();
        Assert.Equal(0, PlayerPrefs.GetInt("ZomHeadShot_Count"));

        zombie.GetComponent<Animator>().Play("Kill");
        // The plain zombie's Kill state must raise the blood screen between 0.45 and 0.55 s,
        // showing exactly one scratch and both alpha overlays.
        Engine.Run(0.45f);
        Assert.False(hud.blood_Screen.activeSelf);
        Engine.Run(0.1f);
        Assert.True(hud.blood_Screen.activeSelf);
        Assert.Single(Shown(hud.Zombie_Scratch_Pos_OnScreen));
        Assert.True(hud.BloodScreen_Effect_Alpha1.activeSelf && hud.BloodScreen_Effect_Alpha2.activeSelf);
        // Alpha1, forced to 1, is expected at 0.2 after a single Step.
        hud.BloodScreen_Effect_Alpha1.GetComponent<UISprite>().alpha = 1;
        Engine.Step();
        Assert.Equal(0.2f, hud.BloodScreen_Effect_Alpha1.GetComponent<UISprite>().alpha);
        Object.Destroy(zombie);

        foreach (GameObject z in new[] { boss, lady })
        {
            // A fresh hidden scratch list for each zombie keeps the previous zombie's scratch from
            // counting. The boss in Kill must add one scratch between 1.45 and 1.55 s, and the
            // lady in GetUp between 1.95 and 2.05 s.
            hud.Zombie_Scratch_Pos_OnScreen = Objs(13, false);
            z.GetComponent<Animator>().Play(z == boss ? "Kill" : "GetUp");
            Engine.Run(z == boss ? 1.45f : 1.95f);
            Assert.Empty(Shown(hud.Zombie_Scratch_Pos_OnScreen));
            Engine.Run(0.1f);
            Assert.Single(Shown(hud.Zombie_Scratch_Pos_OnScreen));
            Object.Destroy(z);
        }
    }

    [Fact]
    public void G6_PlayerHealthAndDeath()
    {
        ScreenScratches hud = Hud(out Player_Death_Script death);
        GameObject blood = hud.blood_Screen;
        // Blood_Effect_AllTime is given the same scratch list as the HUD.
        Blood_Effect_AllTime always = blood.AddComponent<Blood_Effect_AllTime>();
        always.scratches = hud.Zombie_Scratch_Pos_OnScreen;
        UISlider health = death.Health_bar.GetComponent<UISlider>();
        Engine.Step();
        blood.SetActive(true);
        // After one hit within 0.5 s the slider must read 0.75, and the blood sprite must be
        // fading at suicide_speed 1. By 1.1 s the screen is hidden and its alpha is back at 1.
        Engine.Run(0.5f);
        Assert.Equal(0.75f, health.value);
        Assert.True(blood.GetComponent<UISprite>().alpha < 1);
        Engine.Run(0.6f);
        Assert.False(blood.activeSelf);
        Assert.Equal(1f, blood.GetComponent<UISprite>().alpha);

        // With the HUD and the alpha effect off and scratch 4 shown, Blood_Effect_AllTime must
        // keep the effect disabled. Once the scratch is hidden, the effect is expected on again
        // within two Steps, and this second hit leaves 0.5.
        hud.enabled = false;
        blood.GetComponent<BloodAttckEffect_Alpha>().enabled = false;
        hud.Zombie_Scratch_Pos_OnScreen[4].SetActive(true);
        blood.SetActive(true);
        Engine.Step();
        Assert.False(blood.GetComponent<BloodAttckEffect_Alpha>().enabled);
        hud.Zombie_Scratch_Pos_OnScreen[4].SetActive(false);
        Engine.Step();
        Engine.Step();
        Assert.True(blood.GetComponent<BloodAttckEffect_Alpha>().enabled);
        Assert.Equal(0.5f, health.value);

        BlackFadeScript fade = Add<BlackFadeScript>("black");
        // The black fade starts at alpha 0 with Decrease_Me 0.1. It must be above 0.85 at 0.2 s
        // after it is added, below 0 yet still active at 0.5 s, and hidden by 0.7 s.
        fade.gameObject.AddComponent<UISprite>().alpha = 0;
        fade.Decrease_Me = 0.1f;
        Engine.Run(0.2f);
        Assert.True(fade.GetComponent<UISprite>().alpha > 0.85f);
        Engine.Run(0.3f);
        Assert.True(fade.gameObject.activeSelf);
        Assert.True(fade.GetComponent<UISprite>().alpha < 0);
        Engine.Run(0.2f);
        Assert.False(fade.gameObject.activeSelf);
    }

    [Fact]
    public void G6_HitsEmptyTheSliderAndTheFailScreenFollows()
    {
        ScreenScratches hud = Hud(out Player_Death_Script death);
        Engine.Step();
        // Three hits, each given 1.1 s to finish, leave 0.25; the fourth empties the slider on the
        // next Step.
        for (int hit = 0; hit < 3; hit++)
        {
            hud.blood_Screen.SetActive(true);
            Engine.Run(1.1f);
        }
        Assert.Equal(0.25f, death.Health_bar.GetComponent<UISlider>().value);
        Assert.True(death.Cf_Input.activeSelf && death.WeaponCamera.activeSelf);
        hud.blood_Screen.SetActive(true);
        Engine.Step();
        Assert.Equal(0f, death.Health_bar.GetComponent<UISlider>().value);
        // One more Step is needed before the input and the weapon camera go off, the vp_FPCamera
        // is disabled and the camera is tilted on z. The fail screen must not appear by 2.8 s but
        // must appear by 3.1 s.
        Engine.Step();
        Assert.False(death.Cf_Input.activeSelf || death.WeaponCamera.activeSelf);
        Assert.False(death.Fps_Camera.GetComponent<vp_FPCamera>().enabled);
        Assert.True(death.Fps_Camera.transform.eulerAngles.z > 1);
        Engine.Run(2.8f);
        Assert.False(death.Level_Fail.activeSelf);
        Engine.Run(0.3f);
        Assert.True(death.Level_Fail.activeSelf);
    }

    static bool ControlsOn(GameObject player, bool on)
    {
        // True only when all eight components, the last being the vp_FPCamera on LevOnePlayer's
        // FpsCamera, have enabled equal to on. A single mismatch gives false, so a half-switched
        // player fails both the true and the false check.
        return player.GetComponent<CharacterController>().enabled == on && player.GetComponent<vp_FPController>().enabled == on
            && player.GetComponent<vp_FPInput>().enabled == on && player.GetComponent<vp_FPWeaponHandler>().enabled == on
            && player.GetComponent<vp_FPPlayerEventHandler>().enabled == on && player.GetComponent<vp_SimpleCrosshair>().enabled == on
            && player.GetComponent<vp_FPPlayerDamageHandler>().enabled == on
            && player.GetComponent<LevOnePlayer>().FpsCamera.GetComponent<vp_FPCamera>().enabled == on;
    }

    [Fact]
    public void G7_ScriptedWalk()
    {
        GameObject player = Player();
        LevOnePlayer walk = player.GetComponent<LevOnePlayer>();
        walk.go = true;
        WaypointMover mover = player.GetComponent<WaypointMover>();
        // One waypoint at z = 1. The controls must still be on at 1.9 s and off at 2.1 s, and the
        // check at 2.4 s that z is above 0.5 shows the player has moved toward the waypoint.
        mover.waypoints = new[] { Obj("exit").transform };
        mover.waypoints[0].position = new Vector3(0, 0, 1);
        Engine.Run(1.9f);
        Assert.True(ControlsOn(player, true));
        Engine.Run(0.2f);
        Assert.True(ControlsOn(player, false));
        Assert.True(mover.enabled && walk.FpsCamera.GetComponent<Animator>().enabled);
        Engine.Run(0.3f);
        Assert.True(player.transform.position.z > 0.5f);
        // Stop hands the controls back and halts the mover and the camera Animator. Liftstart
        // takes the controls but must leave the mover off, and LiftStop returns them.
        walk.Stop();
        Assert.True(ControlsOn(player, true));
        Assert.False(mover.enabled || walk.FpsCamera.GetComponent<Animator>().enabled);
        walk.Liftstart();
        Assert.True(ControlsOn(player, false));
        Assert.False(mover.enabled);
        walk.LiftStop();
        Assert.True(ControlsOn(player, true));

        DoorScriptL1 doorway = Add<DoorScriptL1>();
        doorway.door = Obj("door");
        doorway.door.AddComponent<Animator>().enabled = false;
        // After Go, a zombie collider at the door trigger leaves the door Animator off. The
        // player's collider enables it, and that must end the walk with the controls back on.
        walk.Go();
        doorway.gameObject.SendMessage("OnTriggerEnter", Add<BoxCollider>("zombie"));
        Assert.False(doorway.door.GetComponent<Animator>().enabled);
        doorway.gameObject.SendMessage("OnTriggerEnter", player.AddComponent<BoxCollider>());
        Assert.True(doorway.door.GetComponent<Animator>().enabled);
        Assert.True(ControlsOn(player, true));
        Assert.False(mover.enabled || walk.FpsCamera.GetComponent<Animator>().enabled);
    }

    [Fact]
    public void G8_ZombieChase()
    {
        GameObject player = Obj("player", true, "Player");
        player.transform.position = new Vector3(10, 0, 0);
        GameObject chaser = Zombie("chaser", true, 0);
        chaser.transform.position = Vector3.zero;
        chaser.AddComponent<EnemyAttack>();
        GameObject catcher = Zombie();
        catcher.AddComponent<Catch_scriptZom>().Attack_Speed = 1;
        GameObject hitter = Zombie();
        hitter.AddComponent<Hit_Player>().Attack_Speed = 1;
        GameObject hugger = Zombie();
        hugger.AddComponent<HugZomAttack>();
        SeeHer watcher = Zombie().AddComponent<SeeHer>();
        watcher.Player = player.transform;
        LookAt looker = Add<LookAt>();
        looker.look = player;
        Obj("L1").AddComponent<WaypointMover>();
        GameObject guided = Zombie();
        guided.AddComponent<EnemyAttack>().enabled = false;
        guided.AddComponent<Waypoints_Auto>();
        Zombie().AddComponent<check>();

        Engine.Step();
        Assert.True(InState(chaser, "Catch"));
        Assert.Same(player.transform, guided.GetComponent<EnemyAttack>().Player);
        // A yaw of 90° is the LookRotation of a direction along +x, toward the player at x = 10.
        Assert.Equal(90f, looker.transform.eulerAngles.y, 2);
        // Three seconds later the chaser must have moved and turned, and the hitter must be within
        // 13 units of the player. The hugger must have turned while its z reads exactly 10.
        Engine.Run(3);
        Assert.True(chaser.transform.position.x > 0.1f);
        Assert.True(chaser.transform.eulerAngles.y > 5);
        Assert.True((player.transform.position - hitter.transform.position).magnitude < 13);
        Assert.True(hugger.transform.eulerAngles.y > 1 && hugger.transform.position.z == 10);
        Assert.True(watcher.transform.eulerAngles.y > 1);
        // The catcher, with Attack_Speed 1, must not reach Catch by 3 s after the first Step, but
        // must be in it by 6.1 s.
        Assert.False(InState(catcher, "Catch"));
        Engine.Run(3.1f);
        Assert.True(InState(catcher, "Catch"));
    }

    [Fact]
    public void G9_AttackRangeTriggers()
    {
        GameObject player = Obj("player", true, "Player");
        player.transform.position = new Vector3(3, 0, 3);
        Enemy_StopAttack stop = Add<Enemy_StopAttack>();
        stop.playerRoot = player;
        StopBossZom bossStop = Add<StopBossZom>();
        bossStop.playerref = player;
        LevelOneTrigger start = Add<LevelOneTrigger>();
        GameObject zombie = Zombie();
        zombie.AddComponent<EnemyAttack>();
        zombie.AddComponent<BoxCollider>();
        GameObject idle = Zombie();
        idle.AddComponent<L4DoAttack>();
        idle.GetComponent<Animator>().Play("Idle");
        Engine.Step();
        // Positions are compared through ToString, which this Vector3 formats to two decimals, so
        // the check is to 0.01 and not exact float equality.
        Assert.Equal(player.transform.position.ToString(), stop.transform.position.ToString());
        Assert.Equal(player.transform.position.ToString(), bossStop.transform.position.ToString());
        // L4DoAttack turns Idle into Kill on the first Step, and the replayed Idle must then
        // survive another Step.
        Assert.True(InState(idle, "Kill"));
        idle.GetComponent<Animator>().Play("Idle");
        Engine.Step();
        Assert.True(InState(idle, "Idle"));

        // Entering the stop range disables EnemyAttack and plays Kill. LevelOneTrigger re-enables
        // it for a "use" zombie, and the stop range then leaves it enabled. The boss range plays
        // Kill on a Zom-tagged walker and clears applyRootMotion.
        stop.gameObject.SendMessage("OnTriggerEnter", zombie.GetComponent<Collider>());
        Assert.False(zombie.GetComponent<EnemyAttack>().enabled);
        Assert.True(InState(zombie, "Kill"));
        zombie.tag = "use";
        start.gameObject.SendMessage("OnTriggerEnter", zombie.GetComponent<Collider>());
        Assert.True(zombie.GetComponent<EnemyAttack>().enabled);
        stop.gameObject.SendMessage("OnTriggerEnter", zombie.GetComponent<Collider>());
        Assert.True(zombie.GetComponent<EnemyAttack>().enabled);
        zombie.tag = "Zom";
        zombie.GetComponent<Animator>().Play("Walk");
        bossStop.gameObject.SendMessage("OnTriggerEnter", zombie.GetComponent<Collider>());
        Assert.True(InState(zombie, "Kill"));
        Assert.False(zombie.GetComponent<Animator>().applyRootMotion);
    }

    [Fact]
    public void G9_EachTagsReactionToTheAttackRange()
    {
        GameObject player = Obj("player", true, "Player");
        ZomL5animDiff range = Add<ZomL5animDiff>();
        Engine.Step();
        string[] tags = { "Zom", "use", "MZom", "Use2", "Hero", "Ugly", "Use1", "MainCamera", "Untagged" };
        // States expected for each tag, paired by position with tags through Zip. The tag is
        // passed as the assert message, so a failing case names its tag.
        string[] states = { "GetUp", "Kill", "Kill", "Kill", "Kill", "Kill", "Kill", "GetUp", "Walk" };
        foreach ((string tag, string state) in tags.Zip(states))
        {
            GameObject zombie = Zombie("zombie", true);
            zombie.tag = tag;
            zombie.GetComponent<Animator>().Play("Walk");
            zombie.AddComponent<AudioSource>();
            zombie.AddComponent<EnemyAttack>().enabled = true;
            zombie.AddComponent<Catch_scriptZom>();
            zombie.AddComponent<WaypointMover>();
            range.gameObject.SendMessage("OnTriggerEnter", zombie.AddComponent<BoxCollider>());
            Assert.True(InState(zombie, state), tag);
            // The AudioSource is expected to remain only for Untagged. EnemyAttack stays on except
            // for use, Catch_scriptZom except for MZom, WaypointMover except for Hero, Ugly, Use1
            // and MainCamera, and applyRootMotion except for MZom and Use2.
            Assert.Equal(tag == "Untagged", zombie.GetComponent<AudioSource>() != null);
            Assert.Equal(tag != "use", zombie.GetComponent<EnemyAttack>().enabled);
            Assert.Equal(tag != "MZom", zombie.GetComponent<Catch_scriptZom>().enabled);
            Assert.Equal(!new[] { "Hero", "Ugly", "Use1", "MainCamera" }.Contains(tag), zombie.GetComponent<WaypointMover>().enabled);
            Assert.Equal(tag != "MZom" && tag != "Use2", zombie.GetComponent<Animator>().applyRootMotion);
        }
        // The range is then expected to follow the player to (1, 2, 3) on the next Step.
        player.transform.position = new Vector3(1, 2, 3);
        Engine.Step();
        Assert.Equal(player.transform.position.ToString(), range.transform.position.ToString());
    }

    // The patient's bed with its health bar, and a zombie of that tag walking into it.
    static Hospitalpatientscript Patient(string tag, out GameObject zombie)
    {
        LevelScene(5);
        Hospitalpatientscript patient = Add<Hospitalpatientscript>();
        // Ten health stages with only the first shown; the Step lets the patient start before the
        // zombie enters its trigger.
        patient.Health = Objs(10, false);
        patient.Health[0].SetActive(true);
        patient.level_fail = Obj("fail", false);
        Engine.Step();
        zombie = Zombie();
        zombie.tag = tag;
        patient.gameObject.SendMessage("OnTriggerEnter", zombie.AddComponent<BoxCollider>());
        return patient;
    }

    [Fact]
    public void G10_HospitalPatient()
    {
        Hospitalpatientscript patient = Patient("Hero", out GameObject zombie);
        Assert.True(InState(zombie, "Kill"));
        zombie.GetComponent<Animator>().Play("Walk");
        // With the Hero attacker, times counted from when Patient returns: entry 1 is shown by 2.1
        // s, and the zombie is back in Kill without root motion by 5.1 s. Entry 4 is shown by 9.1
        // s and entry 9 by 18.3 s. By 20.8 s no entry is shown, the fail screen is up and the
        // level's player entries are hidden.
        Engine.Run(2.1f);
        Assert.Equal(new[] { 1 }, Shown(patient.Health));
        Engine.Run(3);
        Assert.True(InState(zombie, "Kill"));
        Assert.False(zombie.GetComponent<Animator>().applyRootMotion);
        zombie.GetComponent<Animator>().Play("Walk");
        Engine.Run(4);
        Assert.True(InState(zombie, "Kill"));
        Assert.Equal(new[] { 4 }, Shown(patient.Health));
        Engine.Run(9.2f);
        Assert.Equal(new[] { 9 }, Shown(patient.Health));
        Assert.False(patient.level_fail.activeSelf);
        Engine.Run(2.5f);
        Assert.Empty(Shown(patient.Health));
        Assert.True(patient.level_fail.activeSelf);
        Assert.Empty(Shown(Main_Lel_Open_script.main_levL_open_Referenc.Player));
    }

    [Fact]
    public void G10_ShootingTheAttackerStopsTheStages()
    {
        Hospitalpatientscript patient = Patient("Use2", out GameObject zombie);
        // A Use2 attacker faces yaw 90° and reaches stage 2 by 4.1 s. Once it is destroyed, no
        // stage follows in 30 more seconds and the level does not fail.
        Assert.Equal(90f, zombie.transform.eulerAngles.y, 2);
        Engine.Run(4.1f);
        Assert.Equal(new[] { 2 }, Shown(patient.Health));
        Object.Destroy(zombie);
        Engine.Run(30);
        Assert.Equal(new[] { 2 }, Shown(patient.Health));
        Assert.False(patient.level_fail.activeSelf);
    }

    [Fact]
    public void G11_Headshots()
    {
        Add<Headshot_Cont>();
        Add<Headshot_Cont>();
        Head_Shot shot = Add<Head_Shot>();
        shot.GameObj = Obj("head");
        shot.MainGob = Obj("body");
        // Two Headshot_Cont objects must leave ZomHeadShot_Count at 2 after one Step.
        Engine.Step();
        Assert.Equal(2, PlayerPrefs.GetInt("ZomHeadShot_Count"));
        Assert.True(shot.MainGob != null);
        Object.Destroy(shot.GameObj);
        // Destroying the head object is expected to remove the body on the next Step.
        Engine.Step();
        Assert.True(shot.MainGob == null);
    }

    static Boss_Zom_Health_Script ShieldBar()
    {
        Boss_Zom_Health_Script bar = Add<Boss_Zom_Health_Script>();
        bar.Boss_Sheild = Objs(10);
        bar.Health_Factor = Objs(10);
        bar.Boss = Zombie("boss");
        return bar;
    }

    [Fact]
    public void G12_BossShieldBar()
    {
        Boss_Zom_Health_Script bar = ShieldBar();
        Engine.Step();
        Assert.Equal(10, Shown(bar.Health_Factor).Length);
        // Destroying shields 0 to k in order shows only entry k + 1, so after shield 3 only entry
        // 4 is shown; the tenth shield empties the bar.
        for (int k = 0; k < 9; k++)
        {
            Object.Destroy(bar.Boss_Sheild[k]);
            Engine.Step();
            Assert.Equal(new[] { k + 1 }, Shown(bar.Health_Factor));
        }
        Object.Destroy(bar.Boss_Sheild[9]);
        Engine.Step();
        Assert.Empty(Shown(bar.Health_Factor));
    }

    [Fact]
    public void G12_ShieldsDestroyedOutOfOrder()
    {
        Boss_Zom_Health_Script bar = ShieldBar();
        // Out of order, shield 6 first shows entry 7. Neither the earlier shield 2 nor the loss of
        // the boss followed by shield 8 moves it.
        Object.Destroy(bar.Boss_Sheild[6]);
        Engine.Step();
        Assert.Equal(new[] { 7 }, Shown(bar.Health_Factor));
        Object.Destroy(bar.Boss_Sheild[2]);
        Engine.Step();
        Assert.Equal(new[] { 7 }, Shown(bar.Health_Factor));
        Object.Destroy(bar.Boss);
        Object.Destroy(bar.Boss_Sheild[8]);
        Engine.Step();
        Assert.Equal(new[] { 7 }, Shown(bar.Health_Factor));
    }
}
