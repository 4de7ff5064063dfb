using UnityEngine;
using Xunit;
using static Scene;

public class LevelTests
{
    public LevelTests()
    {
        Engine.Reset();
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
