using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Builds the objects a scene would hold, plays the player's part, and reads what the scripts left.
static class Scene
{
    public static GameObject Obj(string name = "obj", bool active = true, string tag = "Untagged")
    {
        GameObject obj = new GameObject(name) { tag = tag };
        if (!active) obj.SetActive(false);
        return obj;
    }

    public static T Add<T>(string name = "obj", bool active = true) where T : Component, new()
    {
        return Obj(name, active).AddComponent<T>();
    }

    public static GameObject[] Objs(int count, bool active = true)
    {
        return Enumerable.Range(0, count).Select(i => Obj("item" + i, active)).ToArray();
    }

    public static GameObject Label(string text = "")
    {
        GameObject obj = Obj("label");
        obj.AddComponent<UILabel>().text = text;
        return obj;
    }

    public static bool InState(GameObject obj, string state) => obj.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName(state);

    public static string Text(GameObject label) => label.GetComponent<UILabel>().text;

    public static int[] Shown(GameObject[] set) => Enumerable.Range(0, set.Length).Where(i => set[i] != null && set[i].activeSelf).ToArray();

    // A zombie as a level places it: tagged "Zom", with the Animator the scripts play.
    public static GameObject Zombie(string name = "zombie", bool active = true, float x = 0)
    {
        GameObject zombie = Obj(name, active, "Zom");
        zombie.AddComponent<Animator>();
        zombie.transform.position = new Vector3(x, 0, 10);
        return zombie;
    }

    public static GameObject[] Zombies(int count, bool active = true)
    {
        return Enumerable.Range(0, count).Select(i => Zombie("zombie" + i, active, i)).ToArray();
    }

    // The player as the levels hold it: tagged "Player", with the controller parts, a camera, and a
    // LevOnePlayer with its WaypointMover (off until a script walks the player).
    public static GameObject Player()
    {
        GameObject player = Obj("player", true, "Player");
        player.AddComponent<Animator>();
        player.AddComponent<CharacterController>();
        player.AddComponent<vp_FPController>();
        player.AddComponent<vp_FPInput>();
        player.AddComponent<vp_FPWeaponHandler>();
        player.AddComponent<vp_FPPlayerEventHandler>();
        player.AddComponent<vp_SimpleCrosshair>();
        player.AddComponent<vp_FPPlayerDamageHandler>();
        player.AddComponent<WaypointMover>().enabled = false;
        LevOnePlayer walk = player.AddComponent<LevOnePlayer>();
        walk.FpsCamera = Obj("camera");
        walk.FpsCamera.AddComponent<vp_FPCamera>();
        walk.FpsCamera.AddComponent<Animator>().enabled = false;
        return player;
    }

    // Links each public GameObject field the script leaves empty to an object of that name, with the parts
    // the scripts switch (Animator and AudioSource off, an Animation), as the scene's inspector would.
    public static T Fill<T>(T script) where T : Component
    {
        foreach (FieldInfo field in typeof(T).GetFields())
        {
            if (field.FieldType != typeof(GameObject) || field.GetValue(script) != null) continue;
            GameObject obj = Obj(field.Name);
            obj.AddComponent<Animator>().enabled = false;
            obj.AddComponent<AudioSource>().enabled = false;
            obj.AddComponent<Animation>();
            field.SetValue(script, obj);
        }
        return script;
    }

    // The level scene's own parts: the level opener with 30 players and areas, and the complete screen.
    public static Level_Cmp_script LevelScene(int level)
    {
        PlayerPrefs.SetInt("Lvl", level);
        Main_Lel_Open_script open = Add<Main_Lel_Open_script>("levels");
        open.Player = Objs(30, false);
        open.Playerarea = Objs(30, false);
        open.Player_area = Obj("Player_area", false);
        Level_Cmp_script cmp = Add<Level_Cmp_script>("complete");
        cmp.mission_Coins_label = Label();
        cmp.kills_zom = Label();
        cmp.headshots = Label();
        cmp.Total = Label();
        cmp.Level_cmp_screen = Obj("complete screen", false);
        cmp.Cf = Obj("cf");
        cmp.hero1 = Obj("hero1");
        return cmp;
    }

    // Runs frames for that long as the player: each live zombie clone, and each target once it shows,
    // is shot a second after it appears, up to limit shots. Returns the shots fired.
    public static int Hunt(float seconds, int limit = int.MaxValue, params GameObject[] targets)
    {
        var seen = new Dictionary<GameObject, float>(ReferenceEqualityComparer.Instance);
        int shots = 0;
        for (int frame = 0; frame < Math.Round(seconds / 0.02f); frame++)
        {
            Engine.Step();
            foreach (GameObject obj in Engine.objects.ToArray())
            {
                bool prey = obj.tag == "Zom" && obj.name.EndsWith("(Clone)") || targets.Contains(obj);
                if (!obj.activeSelf || !prey || seen.TryAdd(obj, Time.time)) continue;
                if (Time.time - seen[obj] >= 1f && shots < limit)
                {
                    Object.Destroy(obj);
                    shots++;
                }
            }
        }
        return shots;
    }

    // The level is complete with these figures, credited once even after more frames.
    public static void AssertComplete(Level_Cmp_script cmp, int coins, int kills)
    {
        Engine.Run(3);
        Assert.True(cmp.Level_cmp_screen.activeSelf);
        Assert.Equal(coins, PlayerPrefs.GetInt("Mission_Coins"));
        Assert.Equal(kills, PlayerPrefs.GetInt("Kills"));
        Assert.Equal(coins.ToString(), Text(cmp.mission_Coins_label));
        Assert.Equal(1, PlayerPrefs.GetInt("Diamond"));
        Assert.Equal(5, PlayerPrefs.GetInt("Silver_Coins"));
    }
}
