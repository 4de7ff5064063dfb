using UnityEngine;
using Xunit;
using static Scene;

public class MenuTests
{
    public MenuTests()
    {
        Engine.Reset();
    }

    [Fact]
    public void M3_LevelStepper()
    {
        PlayerPrefs.SetInt("HighestLvl", 4);
        Play_Button play = Add<Play_Button>();
        play.label = Label();
        play.Rightarrow = Obj("arrow");
        Engine.Step();
        Assert.Equal("4", Text(play.label));
        Assert.False(play.Rightarrow.activeSelf);

        for (int i = 0; i < 4; i++) play.Decrese();
        Assert.Equal("1", Text(play.label));
        Assert.Equal(1, PlayerPrefs.GetInt("Lvl"));
        Assert.True(play.Rightarrow.activeSelf);

        for (int i = 0; i < 3; i++) play.Increse();
        Assert.Equal("4", Text(play.label));
        Assert.False(play.Rightarrow.activeSelf);
        play.Increse();
        Assert.Equal("4", Text(play.label));

        play.Play_button();
        Assert.Equal(4, PlayerPrefs.GetInt("Lvl"));
        Assert.Equal(0, Application.loadedLevel);
        Engine.Step();
        Assert.Equal(1, Application.loadedLevel);
    }
}
