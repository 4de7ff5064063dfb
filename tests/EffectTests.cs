/*
 * Tests of short effects, looping motions, trigger sounds and a viewport camera. Each test builds
 * objects through the Scene helpers, advances the Engine by set spans of game time and checks what
 * appeared, moved, switched or was destroyed. The constructor's Engine.Reset runs before every
 * test, because xUnit makes a new instance of the class for each test. Times below are totals
 * since the test began, summed over its Run calls.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
using static Scene;

public class EffectTests
{
    public EffectTests()
    {
        Engine.Reset();
    }

    [Fact]
    public void E1_SelfRemoval()
    {
        Suicide suicide = Add<Suicide>();
        suicide.Timer_Dead = 1;
        suicide_UI hint = Add<suicide_UI>();
        GameObject player = Obj("player");
        player.transform.position = new Vector3(0, 0, 10);
        FaceTumorShit flesh = Add<FaceTumorShit>();
        flesh.Player = player;
        flesh.Attack_Speed = 5;
        // At 0.5 s the flesh must be past z = 1, already on its way toward the player at z = 10,
        // and it must be gone by 0.7 s.
        Engine.Run(0.5f);
        Assert.True(flesh.transform.position.z > 1);
        Assert.True(flesh.gameObject != null);
        Engine.Run(0.2f);
        Assert.True(flesh.gameObject == null);
        Engine.Run(0.2f);
        // Checks at 0.9 s and 1.1 s bracket the suicide's Timer_Dead of 1.
        Assert.True(suicide.gameObject != null);
        Engine.Run(0.2f);
        Assert.True(suicide.gameObject == null);
        // The hint is expected shown at 3.0 s and hidden by 3.2 s.
        Engine.Run(1.9f);
        Assert.True(hint.gameObject.activeSelf);
        Engine.Run(0.2f);
        Assert.False(hint.gameObject.activeSelf);
    }

    [Fact]
    public void E2_Loops()
    {
        Animator screamer = Add<Animator>();
        screamer.gameObject.AddComponent<Screm_continue>();
        Sound_Play sound = Add<Sound_Play>();
        sound.time = 1;
        sound.gameObject.AddComponent<AudioSource>().enabled = false;
        Own_behave drifter = Add<Own_behave>();
        drifter.val = 1;
        Rotate_InCircle_Ui_Build spinner = Add<Rotate_InCircle_Ui_Build>();
        spinner.speed = 2;
        Health_Rotate ring = Add<Health_Rotate>();
        spritGOUp sprite = Add<spritGOUp>();

        Engine.Run(0.2f);
        // 20° after 0.2 s is 100° per second at speed 2.
        Assert.Equal(20f, spinner.transform.eulerAngles.y, 2);
        Assert.Equal(11f, ring.transform.eulerAngles.z, 2);
        Assert.Equal(0.1f, sprite.transform.position.y, 3);
        // Placed at x = 5 at 0.2 s, the drifter must be back at 0 by 1.1 s; placed there again, it
        // must still be at x = 5 at 2.95 s and at 0 by 3.05 s.
        drifter.transform.position = new Vector3(5, 0, 0);
        Engine.Run(0.9f);
        Assert.Equal(0f, drifter.transform.position.x);
        drifter.transform.position = new Vector3(5, 0, 0);
        // The AudioSource added disabled is expected on between 1.95 and 2.05 s, still on at 2.95
        // s, off by 3.05 s and on again by 4.05 s.
        Engine.Run(0.85f);
        Assert.False(sound.GetComponent<AudioSource>().enabled);
        Engine.Run(0.1f);
        Assert.True(sound.GetComponent<AudioSource>().enabled);
        Engine.Run(0.9f);
        Assert.Equal(5f, drifter.transform.position.x);
        Assert.True(sound.GetComponent<AudioSource>().enabled);
        Engine.Run(0.1f);
        Assert.Equal(0f, drifter.transform.position.x);
        Assert.False(sound.GetComponent<AudioSource>().enabled);
        Engine.Run(1);
        Assert.True(sound.GetComponent<AudioSource>().enabled);

        Engine.Run(2);
        Assert.True(screamer.GetCurrentAnimatorStateInfo(0).IsName("0"));
        // The screamer is in "0" at 6.05 s; after Play("Walk") it must stay out of "0" for 5.9 s
        // and be back in it by 6.0 s.
        screamer.Play("Walk");
        Engine.Run(5.9f);
        Assert.False(screamer.GetCurrentAnimatorStateInfo(0).IsName("0"));
        Engine.Run(0.1f);
        Assert.True(screamer.GetCurrentAnimatorStateInfo(0).IsName("0"));
    }

    static string Log(Action action)
    {
        // Swaps Console.Out for a StringWriter while the action runs; the finally block restores
        // the old writer even if the action throws. An action that writes nothing gives the empty
        // string.
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return log.ToString();
    }

    [Fact]
    public void E3_TriggerSounds()
    {
        TriggerSound sound = Add<TriggerSound>("door");
        sound.gameObject.AddComponent<BoxCollider>();
        sound.m_Sound = new AudioClip { name = "creak" };
        TriggerAnimSound anim = Add<TriggerAnimSound>("cupboard");
        anim.gameObject.AddComponent<BoxCollider>();
        anim.gameObject.AddComponent<Animation>();
        Collider zombie = Add<BoxCollider>("zombie");
        Collider player = Add<BoxCollider>("_FPSPlayer");

        // A collider named zombie must leave the door silent with its collider on; the _FPSPlayer
        // one logs the clip name and switches the collider off.
        Assert.Equal("", Log(() => sound.gameObject.SendMessage("OnTriggerEnter", zombie)));
        Assert.True(sound.GetComponent<Collider>().enabled);
        Assert.Contains("creak", Log(() => sound.gameObject.SendMessage("OnTriggerEnter", player)));
        Assert.False(sound.GetComponent<Collider>().enabled);

        anim.gameObject.SendMessage("OnTriggerEnter", zombie);
        Assert.False(anim.GetComponent<Animation>().isPlaying);
        Assert.Contains("Sound not specified for - cupboard", Log(() => anim.gameObject.SendMessage("OnTriggerEnter", player)));
        Assert.True(anim.GetComponent<Animation>().isPlaying);
        Assert.False(anim.GetComponent<Collider>().enabled);
    }

    [Fact]
    public void E4_ViewportCamera()
    {
        Camera main = Add<Camera>("main camera");
        main.tag = "MainCamera";
        UIViewport viewport = Add<UIViewport>("viewport");
        viewport.gameObject.AddComponent<Camera>();
        viewport.topLeft = Obj("top left").transform;
        viewport.topLeft.position = new Vector3(-4, 2.5f, 0);
        viewport.bottomRight = Obj("bottom right").transform;
        viewport.bottomRight.position = new Vector3(4, -2.5f, 0);
        viewport.fullSize = 2;
        // Corners at (-4, 2.5) and (4, -2.5) must give rect x 0.275, y 0.25, width 0.45, height
        // 0.5. In both cases checked, the expected orthographicSize equals fullSize × rect.height:
        // 2 × 0.5 = 1 here, and 2 × 0.25 = 0.5 once the lower corner moves up to y = 0.
        Engine.Step();
        Rect rect = viewport.GetComponent<Camera>().rect;
        Assert.Equal(0.275f, rect.x, 4);
        Assert.Equal(0.25f, rect.y, 4);
        Assert.Equal(0.45f, rect.width, 4);
        Assert.Equal(0.5f, rect.height, 4);
        Assert.Equal(1f, viewport.GetComponent<Camera>().orthographicSize, 4);

        viewport.bottomRight.position = new Vector3(4, 0, 0);
        Engine.Step();
        Assert.Equal(0.25f, viewport.GetComponent<Camera>().rect.height, 4);
        Assert.Equal(0.5f, viewport.GetComponent<Camera>().orthographicSize, 4);
    }
}
