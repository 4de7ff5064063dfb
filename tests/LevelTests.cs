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
        Assert.Equal(8, Hunt(20, 8));
        Engine.Run(10);
        Assert.False(cmp.Level_cmp_screen.activeSelf);
        Assert.False(level.GetComponent<WaypointMover>().enabled);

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

        Assert.Equal(31, Hunt(30, 31, bosses.BikiniBossZom, bosses.BossZom));
        Assert.True(bosses.BossZom.activeSelf);
        Assert.Equal(3, spawner.y);
        Engine.Run(5);
        Assert.False(cmp.Level_cmp_screen.activeSelf);

        Assert.Equal(1, Hunt(5, 1, bosses.BossZom));
        AssertComplete(cmp, 950, 39);
    }
}
