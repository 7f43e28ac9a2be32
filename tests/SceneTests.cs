/*
 * Drives the example scene with xUnit through button presses and frames of set length, and checks
 * reply timing, the unread flag, the intro zone's removal and sprite order. Engine's time and
 * behaviour list are static, so they carry over between tests.
 */
using UnityEngine;
using Xunit;

public class SceneTests
{
    readonly ExampleScene scene = new();

    /// <summary>
    /// Runs Start on the new scene's scripts before each test body.
    /// </summary>
    public SceneTests() => Engine.Frame(0);

    string Log => scene.chatScreen.log.text;
    bool Unread => scene.computerZone.animator.GetBool("unread");

    [Fact]
    public void ReplyComesAfterItsWaitWithNextChoices()
    {
        scene.manager.OnButtonPress(0);
        // 29 seconds is before the reply is due and 31 after, so the reply's wait lies between
        // them.
        Engine.Frame(29);
        Assert.Equal("HANNAH: How are you?\n", Log);
        Engine.Frame(2);
        Assert.EndsWith("\nSARAH: Fine, and you?\n", Log);
        Assert.Equal("Bye", scene.chatScreen.buttons[0].text);
        Assert.False(scene.chatScreen.buttons[1].gameObject.activeSelf);
    }

    [Fact]
    public void OnlyLatestChoiceIsAnsweredButEveryWaitRaisesUnread()
    {
        scene.manager.OnButtonPress(0);
        Engine.Frame(10);
        scene.manager.OnButtonPress(0);
        Engine.Frame(21);
        scene.computerZone.OnEnter();
        Assert.False(Unread);
        Assert.True(scene.computerZone.animator.GetBool("show"));
        Engine.Frame(10);
        Assert.True(Unread);
        scene.computerZone.OnEnter();
        scene.manager.OnButtonPress(0);
        Engine.Frame(99);
        Assert.False(Unread);
        // Equal first and last indexes mean SARAH appears at most once in the log.
        Assert.Equal(Log.IndexOf("SARAH"), Log.LastIndexOf("SARAH"));
    }

    [Fact]
    public void LeavingIntroZoneHidesAndDestroysIt()
    {
        scene.introZone.OnEnter();
        scene.introZone.OnExit();
        Assert.False(scene.introZone.animator.GetBool("show"));
        // Checked with no frame between, since the stub's Destroy removes at once.
        Assert.DoesNotContain(scene.introZone, Engine.behaviours);
    }

    [Fact]
    public void StaticSpriteKeepsItsOrderMovingOneFollowsY()
    {
        ZIndexer still = new() { spriteRenderer = new() };
        still.transform.position.y = 2.4f;
        Engine.Frame(0);
        still.transform.position.y = 9;
        scene.player.transform.position.y = -3.6f;
        Engine.Frame(0);
        // Expected orders are minus y rounded: 2.4 gives -2, kept after y becomes 9, and -3.6
        // gives 4.
        Assert.Equal(-2, still.spriteRenderer.sortingOrder);
        Assert.Equal(4, scene.player.spriteRenderer.sortingOrder);
    }
}
