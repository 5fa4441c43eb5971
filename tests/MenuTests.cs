/*
 * Checks the menu scenes, the chapter players, the chapter-three picker and the host's own command
 * loop. One test drives Host.Main with redirected console input and output; the others use Run and
 * Line. Tests that change shared state (the quit flag, the console writer, the scene table) put it
 * back, so later tests start the same way.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests : HostTest
{
    [Fact]
    public void StartMenuOpensFirstAndLeaveEndsTheRun()
    {
        // The quit flag is static, so it is cleared before and after this run so that this run and
        // later ones both start with it unset.
        Application.hasQuit = false;
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader("click Btn_Dontknow\nclick Btn_Leave\nload ReviewMenu\n"));
        Console.SetOut(output);
        // Restoring Console.Out in finally keeps later output going to the real console even if
        // Main throws.
        try { Assert.Equal(0, Host.Main()); }
        finally { Console.SetOut(console); }
        Application.hasQuit = false;
        Assert.StartsWith("scene StartMenu\nCanvas\n", output.ToString());
        // StartMenu appears twice and ReviewMenu not at all, so the load after Btn_Leave never
        // runs.
        Assert.Equal(2, output.ToString().Split("scene StartMenu").Length - 1);
        Assert.DoesNotContain("ReviewMenu", output.ToString());

        Assert.StartsWith("scene ExploreMenu", Run("load StartMenu", "click Btn_Explore"));
        Assert.StartsWith("scene ReviewMenu", Run("load StartMenu", "click Btn_Review"));
    }

    [Fact]
    public void BackButtonsReturnToTheirMenus()
    {
        Assert.StartsWith("scene StartMenu", Run("load ReviewMenu", "click Back"));
        Assert.StartsWith("scene StartMenu", Run("load ExploreMenu", "click Btn_back"));
        // From a chapter player, the back button returns to ExploreMenu, not StartMenu.
        Assert.StartsWith("scene ExploreMenu", Run("load ExploreMenu", "click Btn_chapter1", "click Btn_back"));
        Assert.StartsWith("scene ExploreMenu", Run("load ExploreMenu", "click Btn_chapter3", "click Btn_back"));
    }

    [Fact]
    public void ChapterMenuOpensEachChapter()
    {
        Run("load ExploreMenu", "click Btn_chapter1");
        // Each chapter starts playing at its first unit's first frame.
        Assert.Equal("Video video=Chapter1-Unit1 frame=1/900 playing", Line("Video"));
        Run("load ExploreMenu", "click Btn_chapter2");
        Assert.Equal("Video video=Chapter2-Unit1 frame=1/900 playing", Line("Video"));
        // Chapter 3 opens its own scene rather than a player.
        Assert.StartsWith("scene ExploreScene3", Run("load ExploreMenu", "click Btn_chapter3"));
    }

    [Fact]
    public void ChapterPlayerMovesThroughUnitsAndStartsEachChapterAtItsFirst()
    {
        // 900 frames finish Unit1 and move on to Unit2. Going back and into chapter 2 starts again
        // at Unit1, so the unit reached in chapter 1 is not carried over.
        Run("load ExploreMenu", "click Btn_chapter1", "frames 900");
        Assert.StartsWith("Video video=Chapter1-Unit2 ", Line("Video"));
        Run("click Btn_back", "click Btn_chapter2");
        Assert.StartsWith("Video video=Chapter2-Unit1 ", Line("Video"));
        Run("frames 900");
        Assert.StartsWith("Video video=Chapter2-Unit2 ", Line("Video"));
    }

    [Fact]
    public void ChapterPlayerButtonsPausePlayAndMove20Seconds()
    {
        // Here each jump button moves about 600 frames (2 to 603, then back to 4), twice the
        // course player's step.
        Run("load ExploreMenu", "click Btn_chapter1", "click Btn_Pause", "frames 5");
        Assert.EndsWith("frame=1/900 paused", Line("Video"));
        Run("click Btn_Play");
        Assert.EndsWith("frame=2/900 playing", Line("Video"));
        Run("click Btn_Gogogo");
        Assert.EndsWith("frame=603/900 playing", Line("Video"));
        Run("click Btn_BackBack");
        Assert.EndsWith("frame=4/900 playing", Line("Video"));
    }

    [Fact]
    public void ChapterThreePickerPlaysAClipThenShowsTheStill()
    {
        Run("load ExploreScene3");
        // The picker first shows the still texture; a clip button switches to the video texture
        // with that clip.
        Assert.StartsWith("Video texture=ImageTexture ", Line("Video"));
        Run("click btn3");
        Assert.StartsWith("Video texture=VideoTexture video=Chapter3-3 ", Line("Video"));
        // 600 frames end clip 3 and bring back the still, with the clip still set on the player.
        Run("frames 600");
        Assert.StartsWith("Video texture=ImageTexture video=Chapter3-3 ", Line("Video"));
        Run("click btn9", "frames 600");
        // Stopped at frame 0 means Stop was called, which resets the position. Playing to the end
        // alone would leave Advance holding the last frame.
        Assert.Equal("Video texture=VideoTexture video=Chapter3-9 frame=0/600 stopped", Line("Video"));
    }

    [Fact]
    public void ChapterThreeIntroPlaysOnceThenShowsTheQuestion()
    {
        Run("load ExploreScene3");
        Assert.Null(Line("Tiwen"));
        Run("frames 300");
        // Halfway through, the intro plays on ReTex and the question is still hidden.
        Assert.Equal("Intro texture=ReTex video=Intro frame=301/600 playing", Line("Intro"));
        Run("frames 300");
        // At the end the intro is stopped at 0 on Tex, as Stop leaves it, and Tiwen appears.
        Assert.Equal("Intro texture=Tex video=Intro frame=0/600 stopped", Line("Intro"));
        Assert.NotNull(Line("Tiwen"));
    }

    [Fact]
    public void UnknownScenesAndButtonsAreReportedAndChangeNothing()
    {
        // Unknown names are written to Console.Error, which HostTest captures in errors, and the
        // screen stays as it was.
        string before = Run("load StartMenu");
        Assert.Equal(before, Run("load NoSuchScene"));
        Assert.Equal(before, Run("click NoSuchButton"));
        Assert.Contains("NoSuchScene", errors.ToString());
        Assert.Contains("NoSuchButton", errors.ToString());

        // Removing ReviewMenu from the static scene table makes Btn_Review fail to load. The
        // finally block puts it back so later tests can still load it.
        Action review = Engine.Scenes["ReviewMenu"];
        Engine.Scenes.Remove("ReviewMenu");
        try { Assert.Equal(before, Run("click Btn_Review")); }
        finally { Engine.Scenes["ReviewMenu"] = review; }
        Assert.Contains("'ReviewMenu' couldn't be loaded", errors.ToString());
    }
}
