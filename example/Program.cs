// The start: does the host's part for the main menu (scene 0) and the level scene (scene 1), building their
// objects with the game's own scripts, then plays through them as a player would and prints what the scripts show.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;

static class Program
{

    static Daily_Reward daily;
    static Reward_button reward;
    static Main_Menu_UI menu;
    static Play_Button play;
    static From_where entry;
    static score_Label_Awake score;
    static AttckMe level1;
    static Level_Cmp_script complete;

    static GameObject Obj(string name, bool active = true, string tag = "Untagged")
    {
        GameObject obj = new GameObject(name) { tag = tag };
        if (!active) obj.SetActive(false);
        return obj;
    }

    static GameObject[] Objs(string name, int count, bool active = true)
    {
        return Enumerable.Range(0, count).Select(i => Obj(name + " " + i, active)).ToArray();
    }

    static GameObject Label(string name)
    {
        GameObject label = Obj(name);
        label.AddComponent<UILabel>();
        return label;
    }

    static string Text(GameObject label) => label.GetComponent<UILabel>().text;

    static string Shown(GameObject[] set) => string.Join(", ", set.Where(o => o.activeSelf).Select(o => o.name));

    // Scene 0, the main menu.
    static void Menu()
    {
        score = Obj("score").AddComponent<score_Label_Awake>();
        score.ui_Lables_Gold = new[] { Label("gold") };
        score.ui_Lables_Silver = new[] { Label("silver") };
        score.ui_Lables_Diamond = new[] { Label("diamond") };
        score.dull_spt = Objs("dull level", 29);
        score.high_spt = Objs("lit level", 29, false);

        daily = Obj("daily reward").AddComponent<Daily_Reward>();
        daily.Daily_Rewardscreen = Obj("daily reward screen", false);
        daily.Highlited_coins = Objs("lit coin", 7, false);
        daily.Normal_coins = Objs("coin", 7);
        reward = daily.Daily_Rewardscreen.AddComponent<Reward_button>();
        reward.what_reward = daily.Highlited_coins;
        reward.claim_ammount = Objs("claim amount", 7, false);
        reward.Reward_Claim = Obj("claim panel", false);
        reward.DailyReward_Screen = daily.Daily_Rewardscreen;

        menu = Obj("menu").AddComponent<Main_Menu_UI>();
        menu.active = Objs("menu screen", 24);
        menu.Reward_buton = Obj("reward button");
        entry = Obj("entry").AddComponent<From_where>();
        entry.stuff = new[] { Obj("main menu"), Obj("play button"), Obj("store button"), Obj("level select", false) };
        menu.active[6] = entry.stuff[3];
        play = entry.stuff[3].AddComponent<Play_Button>();
        play.label = Label("level");
        play.Rightarrow = Obj("right arrow");
    }

    static GameObject Template(string name)
    {
        GameObject zombie = Obj(name, true, "Zom");
        zombie.AddComponent<Animator>().Play("Walk");
        zombie.AddComponent<EnemyAttack>();
        zombie.transform.position = new Vector3(0, 0, -50);
        return zombie;
    }

    // Scene 1, the levels, with level 1's player and zombies.
    static void Levels()
    {
        Main_Lel_Open_script open = Obj("levels").AddComponent<Main_Lel_Open_script>();
        open.Player = Objs("player", 30, false);
        open.Playerarea = Objs("player area", 30, false);
        open.Player_area = Obj("shared area", false);
        open.CF = Obj("cf");

        GameObject player = open.Player[0];
        player.tag = "Player";
        player.AddComponent<Animator>().Play("Idle");
        player.AddComponent<CharacterController>();
        player.AddComponent<vp_FPController>();
        player.AddComponent<vp_FPInput>();
        player.AddComponent<vp_FPWeaponHandler>();
        player.AddComponent<vp_FPPlayerEventHandler>();
        player.AddComponent<vp_SimpleCrosshair>();
        player.AddComponent<vp_FPPlayerDamageHandler>();
        WaypointMover mover = player.AddComponent<WaypointMover>();
        mover.enabled = false;
        mover.waypoints = new[] { Obj("exit").transform };
        mover.waypoints[0].position = new Vector3(0, 0, 20);
        level1 = player.AddComponent<AttckMe>();
        level1.Zom1 = Template("zombie 1");
        level1.Zom2 = Template("zombie 2");
        level1.Zom3 = Template("zombie 3");
        level1.Spawnpositins = Objs("spawn point", 3);
        for (int i = 0; i < 3; i++) level1.Spawnpositins[i].transform.position = new Vector3(i * 4 - 4, 0, 15);
        level1.door = Obj("door");
        level1.door.AddComponent<Animator>().enabled = false;
        level1.Level_Fail_Screen = Obj("fail screen", false);
        level1.Health = Obj("health");

        complete = Obj("complete").AddComponent<Level_Cmp_script>();
        complete.mission_Coins_label = Label("coins");
        complete.kills_zom = Label("kills");
        complete.headshots = Label("headshots");
        complete.Total = Label("total");
        complete.Level_cmp_screen = Obj("complete screen", false);
        complete.Cf = open.CF;
        complete.hero1 = Obj("hero1");
        Level_Continuescript next = complete.Level_cmp_screen.AddComponent<Level_Continuescript>();
        next.cf = open.CF;
        next.gameplay = Obj("gameplay");
        next.hero1 = complete.hero1;

        ScreenScratches scratches = Obj("scratches").AddComponent<ScreenScratches>();
        scratches.Zombie_Scratch_Pos_OnScreen = Objs("scratch", 13, false);
        scratches.blood_Screen = Obj("blood screen", false);
        scratches.BloodScreen_Effect_Alpha1 = Obj("blood alpha 1", false);
        scratches.BloodScreen_Effect_Alpha2 = Obj("blood alpha 2", false);
        scratches.BloodScreen_Effect_Alpha1.AddComponent<UISprite>();
        scratches.BloodScreen_Effect_Alpha2.AddComponent<UISprite>();
    }

    static void Main()
    {
        Engine.Scenes[0] = Menu;
        Engine.Scenes[1] = Levels;
        Application.LoadLevel(0);
        Engine.Run(0.1f);
        Console.WriteLine($"Main menu: daily reward shown: {daily.Daily_Rewardscreen.activeSelf}, lit coin: {Shown(daily.Highlited_coins)}");
        reward.Reward();
        Console.WriteLine($"Claim panel: {reward.Reward_Claim.activeSelf}, amount: {Shown(reward.claim_ammount)}");
        reward.Claim();
        Console.WriteLine($"Claimed: gold {Text(score.ui_Lables_Gold[0])}, daily reward shown: {daily.Daily_Rewardscreen.activeSelf}");
        menu.Play_button();
        Engine.Step();
        Console.WriteLine($"Level select: level {Text(play.label)}");
        play.Play_button();

        Engine.Run(0.1f);
        Console.WriteLine($"Scene {Application.loadedLevel}: level {PlayerPrefs.GetInt("Lvl")}, player: {level1.gameObject.activeSelf}");
        var born = new Dictionary<GameObject, float>(ReferenceEqualityComparer.Instance);
        int shots = 0;
        while (!complete.Level_cmp_screen.activeSelf && Time.time < 120)
        {
            Engine.Step();
            foreach (GameObject template in new[] { level1.Zom1, level1.Zom2, level1.Zom3 })
            {
                GameObject zombie = GameObject.Find(template.name + "(Clone)");
                if (zombie == null || born.TryAdd(zombie, Time.time) || Time.time - born[zombie] < 1) continue;
                Object.Destroy(zombie);
                Console.WriteLine($"  {Time.time:F1} s: shot {zombie.name}");
                shots++;
            }
        }
        Console.WriteLine($"Level complete after {shots} shots: coins {Text(complete.mission_Coins_label)}, kills {Text(complete.kills_zom)}, " +
            $"headshots {Text(complete.headshots)}, total {Text(complete.Total)}");

        complete.Level_cmp_screen.GetComponent<Level_Continuescript>().Next_Level();
        Engine.Run(0.1f);
        Console.WriteLine($"Scene {Application.loadedLevel}: screens {Shown(entry.stuff)}; gold {Text(score.ui_Lables_Gold[0])}, " +
            $"silver {Text(score.ui_Lables_Silver[0])}, diamond {Text(score.ui_Lables_Diamond[0])}, HighestLvl {PlayerPrefs.GetInt("HighestLvl")}");
    }
}
