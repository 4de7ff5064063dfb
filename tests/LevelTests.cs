/*
 * Scenario tests level by level. Each builds a level's scene with LevelScene and the Scene
 * helpers, wires the level script to zombie templates and scene objects, then drives the Engine
 * through the level's timeline. Hunt is given a span of seconds, an optional count and optional
 * targets, and its result is compared with the number each level is expected to yield; LastKill
 * and ShotAtOnce build on Hunt and Engine.Run. Completion is read from Level_cmp_screen and
 * settled by AssertComplete with figures for each level. Tests that call Engine.Reset midway start
 * a second, independent scene in the same test.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Scene;
using Object = UnityEngine.Object;

public class LevelTests
{
    public LevelTests()
    {
        Engine.Reset();
    }

    static AttckMe Level1()
    {
        // The level script sits on the player. Each of the three templates carries EnemyAttack,
        // the door Animator starts disabled and the fail screen hidden.
        GameObject player = Player();
        AttckMe level = player.AddComponent<AttckMe>();
        GameObject[] templates = Zombies(3);
        foreach (GameObject template in templates) template.AddComponent<EnemyAttack>();
        level.Zom1 = templates[0];
        level.Zom2 = templates[1];
        level.Zom3 = templates[2];
        level.Spawnpositins = Objs(2);
        level.door = Obj("door");
        level.door.AddComponent<Animator>().enabled = false;
        level.Level_Fail_Screen = Obj("fail", false);
        level.Health = Obj("health");
        return level;
    }

    [Fact]
    public void L1_Level1()
    {
        Level_Cmp_script cmp = LevelScene(1);
        AttckMe level = Level1();
        // Eight within 20 s, then 10 quiet seconds that must neither complete the level nor start
        // the walk.
        Assert.Equal(8, Hunt(20, 8));
        Engine.Run(10);
        Assert.False(cmp.Level_cmp_screen.activeSelf);
        Assert.False(level.GetComponent<WaypointMover>().enabled);

        // The ninth is expected to start the walk: the mover is on, the player Animator is in Go
        // and the yaw is 5°. The door Animator follows 4 s later.
        Assert.Equal(1, Hunt(5, 1));
        Assert.True(level.GetComponent<WaypointMover>().enabled);
        Assert.True(level.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Go"));
        Assert.Equal(5f, level.transform.eulerAngles.y, 3);
        Engine.Run(4);
        Assert.True(level.door.GetComponent<Animator>().enabled);
        AssertComplete(cmp, 600, 9);
        Assert.False(level.Level_Fail_Screen.activeSelf);
    }

    [Fact]
    public void L1_ZombieLeftInKillFailsTheLevel()
    {
        LevelScene(1);
        AttckMe level = Level1();
        // By 1.1 s makegob2 exists, and its collider entering the player's trigger must disable
        // its EnemyAttack. The fail screen must come between 4.9 and 5.1 s after that, hiding
        // Health and putting the player's Animator in Dead.
        Engine.Run(1.1f);
        GameObject zombie = level.makegob2;
        zombie.AddComponent<BoxCollider>();
        level.gameObject.SendMessage("OnTriggerEnter", zombie.GetComponent<Collider>());
        Assert.False(zombie.GetComponent<EnemyAttack>().enabled);
        Engine.Run(4.9f);
        Assert.False(level.Level_Fail_Screen.activeSelf);
        Engine.Run(0.2f);
        Assert.True(level.Level_Fail_Screen.activeSelf);
        Assert.False(level.Health.activeSelf);
        Assert.True(level.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("Dead"));

        // A zombie shot before its 5 s are up does not fail the level.
        Engine.Reset();
        LevelScene(1);
        level = Level1();
        Engine.Run(1.1f);
        level.makegob2.GetComponent<Animator>().Play("Kill");
        Engine.Run(1);
        Object.Destroy(level.makegob2);
        Engine.Run(6);
        Assert.False(level.Level_Fail_Screen.activeSelf);
    }

    [Fact]
    public void L1_EachTypeComesBackOnceAtATime()
    {
        LevelScene(1);
        AttckMe level = Level1();
        // makegob3 is still null at 4.9 s and is set by 5.1 s.
        Engine.Run(4.9f);
        Assert.Null(level.makegob3);
        Engine.Run(0.2f);
        Assert.NotNull(level.makegob3);

        // A pause leaves many WaitUpdate calls due in one frame; a zombie shot just before comes back once.
        Time.timeScale = 0;
        Engine.Run(1);
        Time.timeScale = 1;
        Engine.Run(2.98f);
        Object.Destroy(level.makegob2);
        Engine.Run(0.1f);
        // Counts the objects named zombie1(Clone); exactly one must exist.
        Assert.Equal(1, Engine.objects.Count(o => o.name == "zombie1(Clone)"));
    }

    [Fact]
    public void L15_Level15()
    {
        Level_Cmp_script cmp = LevelScene(15);
        GameObject smell = Obj("SmellZom");
        Lev14script spawner = smell.AddComponent<Lev14script>();
        GameObject[] z = Zombies(10);
        spawner.z1 = z[0]; spawner.z2 = z[1]; spawner.z3 = z[2]; spawner.z4 = z[3]; spawner.z5 = z[4];
        spawner.z6 = z[5]; spawner.z7 = z[6]; spawner.z8 = z[7]; spawner.z9 = z[8]; spawner.z10 = z[9];
        BossZomLev15 bosses = smell.AddComponent<BossZomLev15>();
        bosses.SmellZom = smell;
        bosses.BikiniBossZom = Zombie("bikini boss", false);
        bosses.BossZom = Zombie("boss", false);

        // Both bosses are passed as targets: 31 within 30 s, after which BossZom must be active.
        Assert.Equal(31, Hunt(30, 31, bosses.BikiniBossZom, bosses.BossZom));
        Assert.True(bosses.BossZom.activeSelf);
        Assert.Equal(3, spawner.y);
        Engine.Run(5);
        Assert.False(cmp.Level_cmp_screen.activeSelf);

        Assert.Equal(1, Hunt(5, 1, bosses.BossZom));
        AssertComplete(cmp, 950, 39);
    }

    static bool Complete(Level_Cmp_script cmp) => cmp.Level_cmp_screen.activeSelf;

    // Hunts all but the last kill, shows the level still open, then takes the last one.
    static void LastKill(Level_Cmp_script cmp, float seconds, int kills, params GameObject[] targets)
    {
        // LastKill(cmp, 60, 12), for example, expects 11 within 60 s, no completion over the next
        // 5 s, then 1 more within another 60 s.
        Assert.Equal(kills - 1, Hunt(seconds, kills - 1, targets));
        Engine.Run(5);
        Assert.False(Complete(cmp));
        Assert.Equal(1, Hunt(seconds, 1, targets));
    }

    // Shoots the lane's zombie the moment it is there: the lane sends the next one only after its delay.
    static void ShotAtOnce(float seconds, float delay, params string[] lane)
    {
        // The first name must exist after the given seconds, and it is destroyed at once. For
        // delay − 0.1 s afterward none of the lane's names may exist; the 0.1 s margin keeps the
        // check short of the next arrival. With a delay of 3, for example, the lane is checked
        // empty 2.9 s later.
        Engine.Run(seconds);
        GameObject zombie = GameObject.Find(lane[0]);
        Assert.NotNull(zombie);
        Object.Destroy(zombie);
        Engine.Run(delay - 0.1f);
        Assert.All(lane, name => Assert.Null(GameObject.Find(name)));
    }

    [Fact]
    public void L1_OpeningCutScene()
    {
        // At 16 s Cam1 is off and Cam2 on, with gameplay still off; at 29 s Become_Zom and blood
        // are on and patient and Doctor are off.
        MainCutseen cut = Fill(Add<MainCutseen>());
        cut.Become_Zom.SetActive(false);
        cut.level1_Player.SetActive(false);
        Engine.Run(16);
        Assert.False(cut.Cam1.activeSelf);
        Assert.True(cut.Cam2.activeSelf);
        Assert.False(cut.CF.activeSelf || cut.game_play.activeSelf);
        Engine.Run(13);
        Assert.True(cut.Become_Zom.activeSelf && cut.blood.activeSelf);
        Assert.False(cut.patient.activeSelf || cut.Doctor.activeSelf);
        // Play("Up") starts the stand-up. level1_Player must still be hidden 3.3 s later, and by
        // 3.5 s the level areas, the player and gameplay are on, with the black fade gone.
        cut.Become_Zom.GetComponent<Animator>().Play("Up");
        Engine.Run(3.3f);
        Assert.False(cut.level1_Player.activeSelf);
        Engine.Run(0.2f);
        Assert.True(cut.level1_Area.activeSelf && cut.level1_Player.activeSelf && cut.player_area.activeSelf);
        Assert.True(cut.CF.activeSelf && cut.game_play.activeSelf);
        Assert.False(cut.black_fade.activeSelf);

        // Without the stand-up animation the level does not come on.
        Engine.Reset();
        cut = Fill(Add<MainCutseen>());
        Engine.Run(40);
        Assert.False(cut.CF.activeSelf || cut.game_play.activeSelf);
    }

    [Fact]
    public void L2_Level2()
    {
        Level_Cmp_script cmp = LevelScene(2);
        GameObject player = Player();
        Collider body = player.AddComponent<BoxCollider>();
        GameObject level = Obj("level");
        L2Script l2 = level.AddComponent<L2Script>();
        l2.enabled = false;
        l2.RandomPlace = new[] { new Vector3(0, 0, 5) };
        l2.ZomPrefab = Zombie();
        l2.PlayerMain = player;
        GameObject[] sitting = Zombies(4, false);
        (l2.ZomToiletSit1, l2.ZomToiletSit2, l2.ZomToiletSit3, l2.ZomToiletSit4) = (sitting[0], sitting[1], sitting[2], sitting[3]);
        l2.trigger1 = Add<Lev2Script>("trigger1").gameObject;
        l2.trigger2 = Add<Lev2Script>("trigger2").gameObject;
        CutSeenScript2 cut = level.AddComponent<CutSeenScript2>();
        cut.Player = player;
        Fill(cut);
        foreach (GameObject sitter in new[] { cut.Fatmansit, cut.malezomsit })
        {
            sitter.AddComponent<ZomScriptsAll>();
            sitter.AddComponent<L2BathroomScript>();
        }
        Engine.Step();
        Assert.False(cut.PlayerArea.activeSelf);
        // L2Script starts disabled; 5 within 15 s must enable it and show PlayerArea.
        Assert.Equal(5, Hunt(15));
        Assert.True(l2.enabled && cut.PlayerArea.activeSelf && cut.cf.activeSelf);
        Assert.True(player.GetComponent<WaypointMover>().enabled);

        // trigger1 wakes the first sitting zombie. After one kill, trigger2 wakes the second and
        // starts the walk, which must stop within 1.7 s. The next kill leaves trigger1 destroyed
        // and the third sitter active.
        l2.trigger1.SendMessage("OnTriggerEnter", body);
        Assert.True(sitting[0].activeSelf);
        Hunt(3, 1, sitting);
        l2.trigger2.SendMessage("OnTriggerEnter", body);
        Assert.True(sitting[1].activeSelf && player.GetComponent<WaypointMover>().enabled);
        Engine.Run(1.7f);
        Assert.False(player.GetComponent<WaypointMover>().enabled);
        Hunt(3, 1, sitting);
        Assert.True(l2.trigger1 == null && sitting[2].activeSelf);
        LastKill(cmp, 10, 2, sitting);
        AssertComplete(cmp, 90, 9);
    }

    [Fact]
    public void L4_Level4()
    {
        Level_Cmp_script cmp = LevelScene(4);
        Lev4Script level = Add<Lev4Script>();
        level.playerMain = Player();
        // Only the first boss starts active, and its kill starts the walk. 5 s later the second
        // boss and Door2 are on and the walk has stopped; the last two kills open Door3.
        GameObject[] bosses = Zombies(3, false);
        bosses[0].SetActive(true);
        (level.BossZom1, level.BossZom2, level.BossZom3) = (bosses[0], bosses[1], bosses[2]);
        Fill(level);
        Hunt(3, 1, bosses);
        Assert.True(level.playerMain.GetComponent<WaypointMover>().enabled);
        Engine.Run(5);
        Assert.True(bosses[1].activeSelf && level.Door2.GetComponent<Animator>().enabled);
        Assert.False(level.playerMain.GetComponent<WaypointMover>().enabled);
        LastKill(cmp, 10, 2, bosses);
        Assert.True(level.Door3.GetComponent<Animator>().enabled);
        AssertComplete(cmp, 1150, 3);
    }

    [Fact]
    public void L5_Level5()
    {
        Level_Cmp_script cmp = LevelScene(5);
        LevFivescript level = Add<LevFivescript>();
        GameObject[] z = Zombies(8);
        (level.zom1, level.zom2, level.zom3, level.zom4, level.zom5, level.zom6, level.zom7, level.zom8) = (z[0], z[1], z[2], z[3], z[4], z[5], z[6], z[7]);
        // Eight templates, with twelve kills expected across the 20 s spans.
        LastKill(cmp, 20, 12);
        AssertComplete(cmp, 650, 12);
    }

    [Fact]
    public void L6_Level6()
    {
        Level_Cmp_script cmp = LevelScene(6);
        LeveSix level = Add<LeveSix>();
        GameObject[] bosses = Zombies(4, false);
        (level.boss1, level.boss2, level.boss3, level.boss4) = (bosses[0], bosses[1], bosses[2], bosses[3]);
        Engine.Step();
        // Bosses come in as {0}, then {1}, then {2, 3} together, each step after one kill within
        // 1.5 s.
        Assert.Equal(new[] { 0 }, Shown(bosses));
        Hunt(1.5f, 1, bosses);
        Assert.Equal(new[] { 1 }, Shown(bosses));
        Hunt(1.5f, 1, bosses);
        Assert.Equal(new[] { 2, 3 }, Shown(bosses));
        LastKill(cmp, 3, 2, bosses);
        AssertComplete(cmp, 1450, 4);
    }

    [Fact]
    public void L7_Level7()
    {
        Level_Cmp_script cmp = LevelScene(7);
        GameObject player = Player();
        Lev7Script level = Add<Lev7Script>();
        level.enabled = false;
        GameObject[] z = Zombies(6);
        (level.zom1, level.zom2, level.zom3, level.zom4, level.zom5, level.zom6) = (z[0], z[1], z[2], z[3], z[4], z[5]);
        cutseen7 cut = Fill(level.gameObject.AddComponent<cutseen7>());
        cut.Player = player;
        cut.Anim_camera.SetActive(false);
        // The level script starts disabled. At 3 s the cut scene has the player and playerarea
        // hidden and Anim_camera on, and by 18 s it has enabled the level and shown them again.
        Engine.Run(3);
        Assert.False(player.activeSelf || cut.playerarea.activeSelf);
        Assert.True(cut.Anim_camera.activeSelf);
        Engine.Run(15);
        Assert.True(level.enabled && player.activeSelf && cut.playerarea.activeSelf);
        LastKill(cmp, 60, 12);
        AssertComplete(cmp, 250, 9);
    }

    [Fact]
    public void L8_Level8()
    {
        Level_Cmp_script cmp = LevelScene(8);
        Lev8Script level = Add<Lev8Script>();
        level.PlayerMain = Player();
        GameObject[] z = Zombies(11);
        (level.zom1, level.zom2, level.zom3, level.zom4, level.zom5, level.zom6) = (z[0], z[1], z[2], z[3], z[4], z[5]);
        (level.zom7, level.zom8, level.zom9, level.zom10, level.zom11) = (z[6], z[7], z[8], z[9], z[10]);
        level.zom12 = Zombie("boss", false);
        Fill(level);
        // zombie4(Clone) is shot at 4.6 s and its lane stays empty for 2.9 s. The 13 more within
        // 56 s must then have started the lift and taken away input.
        ShotAtOnce(4.6f, 3, "zombie4(Clone)");
        Assert.Equal(13, Hunt(56));
        Assert.True(level.Lift.GetComponent<Animator>().enabled);
        Assert.True(level.DummyLeftDoor.activeSelf && !level.LeftDoor.activeSelf);
        Assert.False(level.PlayerMain.GetComponent<vp_FPInput>().enabled);
        // The lift is placed by hand at y = 32.9599. Within 2 s the real left door replaces the
        // dummy and input returns.
        level.Lift.transform.position = new Vector3(0, 32.9599f, 0);
        Engine.Run(2);
        Assert.True(level.LeftDoor.activeSelf && !level.DummyLeftDoor.activeSelf);
        Assert.True(level.PlayerMain.GetComponent<vp_FPInput>().enabled);
        // Eight more within 33 s. zom12 must stay hidden until the following 5 s have passed, and
        // the level must not complete before it is dealt with.
        Assert.Equal(8, Hunt(33));
        Assert.False(level.zom12.activeSelf);
        Engine.Run(5);
        Assert.True(level.zom12.activeSelf);
        Assert.False(Complete(cmp));
        // The count of int.MaxValue and the unchecked result leave only AssertComplete to judge
        // this hunt.
        Hunt(3, int.MaxValue, level.zom12);
        AssertComplete(cmp, 350, 22);
    }

    static Lev9script Level9(out TumorZomScript tumour)
    {
        Lev9script level = Add<Lev9script>();
        level.Zom1Prefab = Zombie();
        level.Zom2prefab = Zombie();
        level.ZombieTumor = Zombie("tumour", false);
        tumour = level.ZombieTumor.AddComponent<TumorZomScript>();
        tumour.TumerFlesh = Obj("flesh");
        Fill(tumour);
        Fill(level);
        // Both are nulled after the Fill calls, so the final non-null MakeGob2 check in the tumour
        // test shows the level assigned it.
        level.MakeGob1 = level.MakeGob2 = null;
        return level;
    }

    [Fact]
    public void L9_Level9()
    {
        Level_Cmp_script cmp = LevelScene(9);
        Lev9script level = Level9(out _);
        // zombie(Clone) is shot at 2.1 s and its lane stays empty for 1.9 s, by which time
        // DoorLeft's Animator must be on.
        ShotAtOnce(2.1f, 2, "zombie(Clone)");
        Assert.True(level.DoorLeft.GetComponent<Animator>().enabled);
        LastKill(cmp, 40, 8, level.ZombieTumor);
        Assert.True(level.DoorRight.GetComponent<Animator>().enabled);
        AssertComplete(cmp, 150, 9);
    }

    [Fact]
    public void L9_TumourZombieOpensTheRightDoorOnItsSecondThrow()
    {
        LevelScene(9);
        Lev9script level = Level9(out TumorZomScript tumour);
        // Two within 8.5 s bring in the tumour zombie and open Doorstraight. After 10 more seconds
        // it is in Throw, and a flesh(Clone) appears within 1 s.
        Assert.Equal(2, Hunt(8.5f));
        Assert.True(level.ZombieTumor.activeSelf && level.Doorstraight.GetComponent<Animator>().enabled);
        Hunt(10);
        Assert.True(InState(level.ZombieTumor, "Throw"));
        Engine.Run(1);
        Assert.True(GameObject.Find("flesh(Clone)") != null);
        Engine.Run(1.5f);
        // The damage screens follow 1.5 s later and DamageFinal 1 s after that, yet DoorRight and
        // permission stay off until Hunt(11). 2.5 s after that hunt, the tumour is back in Walk.
        Assert.True(tumour.Damagescreen1.activeSelf && tumour.Damagescreen2.activeSelf);
        Engine.Run(1);
        Assert.True(tumour.DamageFinal.activeSelf);
        Assert.False(level.DoorRight.GetComponent<Animator>().enabled || level.permission);
        Hunt(11);
        Assert.True(level.DoorRight.GetComponent<Animator>().enabled && level.permission);
        Engine.Run(2.5f);
        Assert.True(InState(level.ZombieTumor, "Walk"));
        Assert.True(level.MakeGob2 != null);
    }

    [Fact]
    public void L16_Level16()
    {
        Level_Cmp_script cmp = LevelScene(16);
        GameObject player = Player();
        Lev16script level = Add<Lev16script>();
        GameObject[] z = Zombies(3);
        (level.Zo1, level.Zo2, level.Zo3) = (z[0], z[1], z[2]);
        level.Finalzom = Zombies(5, false);
        // zombie0(Clone) is shot at 6.1 s and the lane stays empty for 5.9 s. Then come 8 within
        // 10 s, and the walk starts 3 s later. All five final zombies show 2.5 s after that, and
        // the walk ends 1 s later with the last final zombie in state D.
        ShotAtOnce(6.1f, 6, "zombie0(Clone)");
        Assert.Equal(8, Hunt(10));
        Engine.Run(3);
        Assert.True(player.GetComponent<WaypointMover>().enabled);
        Engine.Run(2.5f);
        Assert.Equal(5, Shown(level.Finalzom).Length);
        Engine.Run(1);
        Assert.False(player.GetComponent<WaypointMover>().enabled);
        Assert.True(InState(level.Finalzom[4], "D"));
        LastKill(cmp, 3, 5, level.Finalzom);
        AssertComplete(cmp, 1050, 14);
    }

    [Fact]
    public void L17_Level17()
    {
        Level_Cmp_script cmp = LevelScene(17);
        Lev17script level = Add<Lev17script>();
        level.enabled = false;
        GameObject[] e = Zombies(4, false);
        (level.E1, level.E2, level.E3, level.E4) = (e[0], e[1], e[2], e[3]);
        CutSeen17 cut = Fill(level.gameObject.AddComponent<CutSeen17>());
        cut.Zombie.AddComponent<WaypointMover>();
        cut.Blood = Objs(3, false);
        cut.Decols = Objs(7, false);
        // At 3.3 s the cut scene's zombie is in Kill with its mover off and the first blood shown.
        // 8 s later all seven decals, Innocent and the level are on, and the cut scene is
        // disabled.
        Engine.Run(3.3f);
        Assert.False(cut.cf.activeSelf || cut.Zombie.GetComponent<WaypointMover>().enabled);
        Assert.True(InState(cut.Zombie, "Kill") && cut.Blood[0].activeSelf);
        Engine.Run(8);
        Assert.Equal(7, Shown(cut.Decols).Length);
        Assert.True(cut.Innocent.activeSelf && cut.cf.activeSelf && level.enabled && !cut.enabled);
        LastKill(cmp, 12, 4, e);
        AssertComplete(cmp, 30, 4);
    }

    [Fact]
    public void L18_Level18()
    {
        Level_Cmp_script cmp = LevelScene(18);
        GameObject player = Player();
        Lev18Script level = Add<Lev18Script>();
        level.enabled = false;
        GameObject[] z = Zombies(3);
        (level.Enim1, level.Enim2, level.Enim3) = (z[0], z[1], z[2]);
        CutSeen18 cut = Fill(level.gameObject.AddComponent<CutSeen18>());
        cut.Innocent.SetActive(false);
        // Innocent shows by 2.6 s while the level is still off; by 4.7 s the level runs and the
        // player walks.
        Engine.Run(2.6f);
        Assert.True(cut.Innocent.activeSelf);
        Assert.False(level.enabled);
        Engine.Run(2.1f);
        Assert.True(level.enabled && player.GetComponent<WaypointMover>().enabled);
        LastKill(cmp, 40, 10);
        AssertComplete(cmp, 60, 10);
    }

    [Fact]
    public void L19_Level19()
    {
        Level_Cmp_script cmp = LevelScene(19);
        GameObject player = Player();
        Lev19Script level = Add<Lev19Script>();
        level.enabled = false;
        GameObject[] z = Zombies(6);
        (level.z1, level.z2, level.z3, level.z4, level.z5, level.z6) = (z[0], z[1], z[2], z[3], z[4], z[5]);
        cutSeenScript19 cut = Fill(level.gameObject.AddComponent<cutSeenScript19>());
        cut.Player = player;
        cut.Zomb.SetActive(false);
        // At 2.1 s Zomb and the cut-scene camera are on and the player is hidden. By 7.1 s the
        // level runs with the player back, and 6 within 7 s start the walk 2.1 s later.
        Engine.Run(2.1f);
        Assert.True(cut.Zomb.activeSelf && cut.Cutseen_Camera.activeSelf && !player.activeSelf);
        Engine.Run(5);
        Assert.True(level.enabled && player.activeSelf && !cut.Zomb.activeSelf);
        Assert.Equal(6, Hunt(7));
        Engine.Run(2.1f);
        Assert.True(player.GetComponent<WaypointMover>().enabled);
        LastKill(cmp, 30, 6);
        AssertComplete(cmp, 300, 12);
    }

    [Fact]
    public void L7_L18_L19_L21_ShotZombieComesBackAfterItsDelay()
    {
        // Four independent lanes, each on a reset engine: level 7 is shot at 4.6 s with a 2.5 s
        // delay, and level 18, with a player, at 12 s and 2.5 s. Level 19 is shot at 1 s and 0.9
        // s, and level 21 at 2.1 s and 2 s, where both the Zb1 and Zb2 clones must stay absent.
        Lev7Script level7 = Add<Lev7Script>();
        GameObject[] z = Zombies(6);
        (level7.zom1, level7.zom2, level7.zom3, level7.zom4, level7.zom5, level7.zom6) = (z[0], z[1], z[2], z[3], z[4], z[5]);
        ShotAtOnce(4.6f, 2.5f, "zombie0(Clone)");

        Engine.Reset();
        Player();
        Lev18Script level18 = Add<Lev18Script>();
        z = Zombies(3);
        (level18.Enim1, level18.Enim2, level18.Enim3) = (z[0], z[1], z[2]);
        ShotAtOnce(12, 2.5f, "zombie0(Clone)");

        Engine.Reset();
        Lev19Script level19 = Add<Lev19Script>();
        z = Zombies(6);
        (level19.z1, level19.z2, level19.z3, level19.z4, level19.z5, level19.z6) = (z[0], z[1], z[2], z[3], z[4], z[5]);
        ShotAtOnce(1, 0.9f, "zombie0(Clone)");

        Engine.Reset();
        Fill(Add<Lev21Script>());
        ShotAtOnce(2.1f, 2, "Zb1(Clone)", "Zb2(Clone)");
    }

    static Lev20Script Level20()
    {
        Lev20Script level = Add<Lev20Script>();
        // Eight doors with disabled Animators, so that OpenDoors can read which ones a wave has
        // opened.
        level.Doors = Objs(8);
        foreach (GameObject door in level.Doors) door.AddComponent<Animator>().enabled = false;
        GameObject[] z = Zombies(8);
        (level.zom1, level.zom2, level.zom3, level.zom4, level.zom5, level.zom6, level.zom7, level.zom8) = (z[0], z[1], z[2], z[3], z[4], z[5], z[6], z[7]);
        return level;
    }

    [Fact]
    public void L20_Level20()
    {
        Level_Cmp_script cmp = LevelScene(20);
        Level20();
        LastKill(cmp, 150, 48);
        AssertComplete(cmp, 450, 48);
    }

    /// <summary>
    /// The indices 0 to 7 of the doors whose Animator is enabled, in ascending order.
    /// </summary>
    static int[] OpenDoors(Lev20Script level) => Enumerable.Range(0, 8).Where(i => level.Doors[i].GetComponent<Animator>().enabled).ToArray();

    /// <summary>
    /// Counts every engine object whose name ends in (Clone), the suffix Instantiate gives its
    /// copies.
    /// </summary>
    static int Clones() => Engine.objects.Count(o => o.name.EndsWith("(Clone)"));

    [Fact]
    public void L20_ThreeWaves()
    {
        Level_Cmp_script cmp = LevelScene(20);
        Lev20Script level = Level20();
        // One within 5.5 s opens doors 4 and 5, and seven more within 14 s open all eight.
        Assert.Equal(1, Hunt(5.5f));
        Assert.Equal(new[] { 4, 5 }, OpenDoors(level));
        Assert.Equal(7, Hunt(14));
        Assert.Equal(8, OpenDoors(level).Length);
        // After 22 s eight copies are up. With one destroyed, 21 s pass with seven copies and no
        // new wave. Once Hunt takes the other seven, a further 21 s brings eight again.
        Engine.Run(22);
        Assert.Equal(8, Clones());
        // The next wave waits for all eight, not only for the last one sent.
        Object.Destroy(GameObject.Find("zombie7(Clone)"));
        Engine.Run(21);
        Assert.Equal(7, Clones());
        Assert.Equal(7, Hunt(2));
        Engine.Run(21);
        Assert.Equal(8, Clones());
        Assert.False(Complete(cmp));
        Hunt(60);
        AssertComplete(cmp, 450, 48);
    }

    [Fact]
    public void L21_Level21()
    {
        Level_Cmp_script cmp = LevelScene(21);
        GameObject player = Player();
        Lev21Script level = Add<Lev21Script>();
        GameObject[] z = Zombies(4);
        (level.Zb1, level.Zb2, level.Zb3, level.Zb4) = (z[0], z[1], z[2], z[3]);
        GameObject[] sitting = Zombies(5, false);
        (level.zomb1, level.zomb2, level.zomb3, level.zomb4, level.zomb5) = (sitting[0], sitting[1], sitting[2], sitting[3], sitting[4]);
        // The first three sitters start with collider, EnemyAttack and L2BathroomScript all
        // disabled, and the fourth's mover off, so the checks can see the level turn them on.
        for (int i = 0; i < 3; i++)
        {
            sitting[i].AddComponent<BoxCollider>().enabled = false;
            sitting[i].AddComponent<EnemyAttack>().enabled = false;
            L2BathroomScript toilet = Fill(sitting[i].AddComponent<L2BathroomScript>());
            toilet.enabled = false;
        }
        sitting[3].AddComponent<WaypointMover>().enabled = false;
        // 7 within 11 s. By 1.5 s all five sitters show, the player and the fourth sitter walk,
        // and the fifth's Animator is on; the player's walk ends within 4.3 s.
        Assert.Equal(7, Hunt(11));
        Engine.Run(1.5f);
        Assert.Equal(5, Shown(sitting).Length);
        Assert.True(player.GetComponent<WaypointMover>().enabled && sitting[3].GetComponent<WaypointMover>().enabled);
        Assert.True(sitting[4].GetComponent<Animator>().enabled);
        Engine.Run(4.3f);
        Assert.False(player.GetComponent<WaypointMover>().enabled);
        Hunt(2, 2, sitting[3], sitting[4]);
        // After those two, sitter 0 gets its collider and script within 3.1 s. It is in Getup
        // after 2.6 s more, and in Catch with EnemyAttack on 2 s later; sitter 1's script follows
        // within 4.5 s.
        Engine.Run(3.1f);
        Assert.True(sitting[0].GetComponent<BoxCollider>().enabled && sitting[0].GetComponent<L2BathroomScript>().enabled);
        Engine.Run(2.6f);
        Assert.True(InState(sitting[0], "Getup"));
        Engine.Run(2);
        Assert.True(InState(sitting[0], "Catch") && sitting[0].GetComponent<EnemyAttack>().enabled);
        Engine.Run(4.5f);
        Assert.True(sitting[1].GetComponent<L2BathroomScript>().enabled);
        LastKill(cmp, 12, 3, sitting);
        AssertComplete(cmp, 500, 12);
    }

    static Level22Script Level22(int level, bool nextLevel)
    {
        // Lvl is stored first; Place_Pos holds three zero vectors and comezombiestime is 3.
        PlayerPrefs.SetInt("Lvl", level);
        Level22Script horde = Add<Level22Script>();
        horde.Enemy = Zombies(3);
        horde.Place_Pos = new Vector3[3];
        horde.comezombiestime = 3;
        horde.BossZombie = Zombie("boss");
        horde.NextLevel = nextLevel;
        return horde;
    }

    [Fact]
    public void L22_Level22()
    {
        Level_Cmp_script cmp = LevelScene(22);
        Level22(18, false);
        // With Lvl 18: 6 within 2.5 s, no completion in the next 3 s, then 3 more complete it.
        Assert.Equal(6, Hunt(2.5f));
        Engine.Run(3);
        Assert.False(Complete(cmp));
        Assert.Equal(3, Hunt(3));
        AssertComplete(cmp, 850, 25);
    }

    [Fact]
    public void L22_TwoEndings()
    {
        Level_Cmp_script cmp = LevelScene(22);
        Level22Script horde = Level22(22, true);
        // With Lvl 22 and NextLevel set: 9 within 3.5 s with a boss(Clone) present, then 4 more
        // complete it.
        Assert.Equal(9, Hunt(3.5f));
        Assert.True(GameObject.Find("boss(Clone)") != null);
        Engine.Run(3);
        Assert.False(Complete(cmp));
        Assert.Equal(4, Hunt(3));
        AssertComplete(cmp, 1350, 50);

        // At another level and without NextLevel the horde has no ending.
        Engine.Reset();
        cmp = LevelScene(22);
        Level22(22, false);
        Hunt(10);
        Assert.False(Complete(cmp));
    }

    [Fact]
    public void L25_Level25()
    {
        Level_Cmp_script cmp = LevelScene(25);
        Lev25Script level = Add<Lev25Script>();
        (level.zombie1, level.zombie2) = (Zombie(), Zombie());
        level.Hugzombie = Zombie("huge", false);
        Fill(level);
        // By 3.1 s the small door animation plays. After the 12 s hunt the huge zombie is active,
        // the main door Animator is on and the under-door Animation is disabled. After 10 s more
        // it walks, and it must be the last kill.
        Engine.Run(3.1f);
        Assert.True(level.Door_Open_small_Reference.GetComponent<Animation>().isPlaying);
        Hunt(12);
        Assert.True(level.Hugzombie.activeSelf && level.main_door_open.GetComponent<Animator>().enabled);
        Assert.False(level.Main_Door_UnderDoor.GetComponent<Animation>().enabled);
        Hunt(10);
        Assert.True(InState(level.Hugzombie, "Walk"));
        Engine.Run(5);
        Assert.False(Complete(cmp));
        Hunt(2, 1, level.Hugzombie);
        AssertComplete(cmp, 750, 15);
    }

    [Fact]
    public void L26_Level26()
    {
        Level_Cmp_script cmp = LevelScene(26);
        lev26Script level = Add<lev26Script>();
        GameObject[] z = Zombies(4);
        (level.Zomb1, level.zomb2, level.zomb3, level.zomb4) = (z[0], z[1], z[2], z[3]);
        // zombie0(Clone) is shot at 3.1 s and the lane stays empty for 2.9 s.
        ShotAtOnce(3.1f, 3, "zombie0(Clone)");
        LastKill(cmp, 20, 7);
        AssertComplete(cmp, 1200, 8);
    }

    [Fact]
    public void L27_Level27()
    {
        Level_Cmp_script cmp = LevelScene(27);
        Lev27Script level = Add<Lev27Script>();
        level.enabled = false;
        GameObject[] z = Zombies(4);
        (level.Zombie1, level.zombie2, level.zombie3, level.zom4) = (z[0], z[1], z[2], z[3]);
        CutSeen27 cut = Fill(level.gameObject.AddComponent<CutSeen27>());
        // At 4 s the show camera is on and Health1 and Player are hidden; by 23 s the level,
        // Health3 and Player are on.
        Engine.Run(4);
        Assert.False(cut.cf.activeSelf || cut.Health1.activeSelf || cut.Player.activeSelf);
        Assert.True(cut.Camera_Show.activeSelf);
        Engine.Run(19);
        Assert.True(level.enabled && cut.cf.activeSelf && cut.Health3.activeSelf && cut.Player.activeSelf);
        LastKill(cmp, 60, 14);
        AssertComplete(cmp, 200, 14);
    }

    static Lev28Script Level28()
    {
        Player();
        ScreenScratches hud = Add<ScreenScratches>();
        // A ScreenScratches with no scratch positions and a hidden blood screen. Car_Throw starts
        // hidden and Dummy_car null, so the test can see the throw set them.
        hud.Zombie_Scratch_Pos_OnScreen = new GameObject[0];
        hud.blood_Screen = Obj("blood", false);
        Lev28Script level = Add<Lev28Script>();
        level.EnemyBoss = Zombie("boss");
        level.EnemyBoss.AddComponent<AudioSource>();
        level.Bosssheld = Objs(10);
        level.Health = Objs(10);
        Fill(level);
        level.Car_Throw.SetActive(false);
        level.Dummy_car = null;
        return level;
    }

    [Fact]
    public void L28_Level28()
    {
        Level_Cmp_script cmp = LevelScene(28);
        Lev28Script level = Level28();
        // build1's Animator must be on by 6.1 s and the boss in Orlu by 8.1 s. Ten shields go
        // within 3 s, then the boss itself.
        Engine.Run(6.1f);
        Assert.True(level.build1.GetComponent<Animator>().enabled);
        Engine.Run(2);
        Assert.True(InState(level.EnemyBoss, "Orlu"));
        Assert.Equal(10, Hunt(3, 10, level.Bosssheld));
        Engine.Run(5);
        Assert.False(Complete(cmp));
        Hunt(2, 1, level.EnemyBoss);
        AssertComplete(cmp, 1250, 10);
    }

    [Fact]
    public void L28_ShieldBarAndCarThrows()
    {
        LevelScene(28);
        Lev28Script level = Level28();
        Engine.Step();
        // Shield 0 leaves no health entry shown, shield 3 then shows entry 7, and shield 1 then
        // shows entry 9.
        Object.Destroy(level.Bosssheld[0]);
        Engine.Step();
        Assert.Empty(Shown(level.Health));
        Object.Destroy(level.Bosssheld[3]);
        Engine.Step();
        Assert.Equal(new[] { 7 }, Shown(level.Health));
        Object.Destroy(level.Bosssheld[1]);
        Engine.Step();
        Assert.Equal(new[] { 9 }, Shown(level.Health));

        // PadeyMain shows Car_Throw. After Idle it hides within 0.5 s, and a Real_Car(Clone) is in
        // Dummy_car 1.1 s later. 1 s after that the car is destroyed, with blood1 and the static
        // ScreenscratchReference's blood screen up.
        level.EnemyBoss.GetComponent<Animator>().Play("PadeyMain");
        Engine.Step();
        Assert.True(level.Car_Throw.activeSelf);
        level.EnemyBoss.GetComponent<Animator>().Play("Idle");
        Engine.Run(0.5f);
        Assert.False(level.Car_Throw.activeSelf);
        Engine.Run(1.1f);
        GameObject car = level.Dummy_car;
        Assert.Equal("Real_Car(Clone)", car.name);
        Engine.Run(1);
        Assert.True(car == null && level.blood1.activeSelf);
        Assert.True(ScreenScratches.ScreenscratchReference.blood_Screen.activeSelf);
        // blood2 follows 1 s later; 4 s after that both are off and the boss is in Padey.
        Engine.Run(1);
        Assert.True(level.blood2.activeSelf);
        Engine.Run(4);
        Assert.False(level.blood1.activeSelf || level.blood2.activeSelf);
        Assert.True(InState(level.EnemyBoss, "Padey"));
    }

    [Fact]
    public void L29_Level29()
    {
        Level_Cmp_script cmp = LevelScene(29);
        Lev29script level = Add<Lev29script>();
        level.Buses = Objs(4, false);
        level.Normal_Buses = Objs(4, false);
        GameObject[] z = Zombies(5);
        (level.z1, level.z2, level.z3, level.z4, level.Z5) = (z[0], z[1], z[2], z[3], z[4]);
        // The normal buses all show by 10 s and the other buses by 22 s, and the normal ones are
        // hidden again by 24.5 s.
        Engine.Run(10);
        Assert.Equal(new[] { 0, 1, 2, 3 }, Shown(level.Normal_Buses));
        Engine.Run(12);
        Assert.Equal(new[] { 0, 1, 2, 3 }, Shown(level.Buses));
        Engine.Run(2.5f);
        Assert.Empty(Shown(level.Normal_Buses));
        LastKill(cmp, 20, 15);
        AssertComplete(cmp, 800, 15);
    }

    [Fact]
    public void L30_Level30()
    {
        Level_Cmp_script cmp = LevelScene(30);
        Lev30Script level = Add<Lev30Script>();
        (level.Z1, level.Z2) = (Zombie(), Zombie());
        level.HugZom = Zombie("huge", false);
        level.Boss_Sheild = Objs(10);
        level.Health_Rings = Objs(10);
        Fill(level);
        // By 2.1 s HugZom and Door2 are on, and by 5.1 s HugZom is in Orlu. 20 fall within 60 s,
        // and destroying shield 4 then shows ring 5.
        Engine.Run(2.1f);
        Assert.True(level.HugZom.activeSelf && level.Door2.GetComponent<Animator>().enabled);
        Engine.Run(3);
        Assert.True(InState(level.HugZom, "Orlu"));
        Assert.Equal(20, Hunt(60));
        Object.Destroy(level.Boss_Sheild[4]);
        Engine.Step();
        Assert.Equal(new[] { 5 }, Shown(level.Health_Rings));
        Engine.Run(5);
        Assert.False(Complete(cmp));
        Hunt(2, 1, level.HugZom);
        AssertComplete(cmp, 1400, 22);
    }
}
