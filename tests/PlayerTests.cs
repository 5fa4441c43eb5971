/*
 * Checks the Part1 player and the Player scene with its six feature buttons, driven by clicks,
 * frames and face commands that set expression and emotion scores. A face command changes only the
 * scores it names; the others keep their earlier values, which later steps in several tests rely
 * on. The constructor resets the static counters and feature flags. It also moves the working
 * directory to a fresh temporary one, so screenshot files written by one test cannot satisfy
 * another test's File.Exists checks.
 */
using System.IO;
using Xunit;

public class PlayerTests : HostTest
{
    public PlayerTests()
    {
        Part1VideoManage.Part1videonum = 1;
        videomanage.remind = videomanage.play = videomanage.pause = videomanage.skip = videomanage.back = videomanage.clip = 0;
        videomanage.function1 = videomanage.function2 = videomanage.function3 = 0;
        videomanage.function4 = videomanage.function5 = videomanage.function6 = 0;
        Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
    }

    [Fact]
    public void PartOnePlaysBothClipsAndPausesAtTheEnd()
    {
        Run("load Part1");
        Assert.Equal("Time text=\"1/900\"", Line("Time"));
        // After Part1-1's 900 frames, Part1-2 plays. At its end the player stays on Part1-2,
        // paused near the last frame.
        Run("frames 900");
        Assert.StartsWith("Video video=Part1-2 ", Line("Video"));
        Run("frames 900");
        Assert.Equal("Video video=Part1-2 frame=897/900 paused", Line("Video"));
        // The jump buttons move about 300 frames here, as in the course player.
        Run("load Part1", "click Btn_Pause", "click Btn_Play", "click Btn_Gogogo");
        Assert.Equal("Video video=Part1-1 frame=303/900 playing", Line("Video"));
        Run("click Btn_BackBack");
        Assert.Equal("Video video=Part1-1 frame=4/900 playing", Line("Video"));
    }

    [Fact]
    public void QuickShootWritesOneScreenshot()
    {
        // In Part1, Function5 writes one Memory.png into the working directory straight away and
        // leaves the function5 flag at 0.
        Run("load Part1", "click Function5");
        Assert.True(File.Exists("Memory.png"));
        Assert.Equal(0, videomanage.function5);
    }

    [Fact]
    public void PlayerButtonsActOncePerClick()
    {
        // Bplay starts at frame 0, and while paused the frame stays put over the next frames.
        Run("load Player", "click Bplay");
        Assert.Equal("Video video=video1 frame=0/3000 playing", Line("Video"));
        Run("click Bpause", "frames 3");
        Assert.Equal("Video video=video1 frame=1/3000 paused", Line("Video"));
        // Bforward jumps once per click, not on every frame: three frames later the frame is 605.
        // After that, skip and Bback together move it only 2 further.
        Run("click Bplay", "click Bforward", "frames 3");
        Assert.Equal("Video video=video1 frame=605/3000 playing", Line("Video"));
        Run("click skip", "click Bback");
        Assert.Equal("Video video=video1 frame=607/3000 playing", Line("Video"));
    }

    [Fact]
    public void ChannelsSwitchClipNearTheSameTime()
    {
        // About 300 frames into video1, switching to video2 keeps roughly the same time: the
        // pattern accepts frames 240 to 299, and switching back must land in the same range.
        Run("load Player", "click Bplay", "frames 299", "click video2");
        Assert.Matches("^Video video=video2 frame=2[4-9][0-9]/3000 playing$", Line("Video"));
        Run("click buttonclick");
        Assert.Matches("^Video video=video1 frame=2[4-9][0-9]/3000 playing$", Line("Video"));
    }

    [Fact]
    public void FeatureOneShowsAndHidesItsPicture()
    {
        // Each click flips Function1. The sprite shows the state, and Function1pic is active only
        // while Function1 is on.
        Run("load Player", "click Function1");
        Assert.Equal("Function1 [button] sprite=F1yes", Line("Function1"));
        Assert.NotNull(Line("Function1pic"));
        Run("click Function1");
        Assert.Equal("Function1 [button] sprite=F1no", Line("Function1"));
        Assert.Null(Line("Function1pic"));
    }

    [Fact]
    public void FeatureTwoDrivesThePlayerByFace()
    {
        // Face scores do nothing to playback while Function2 is off, so the player stays stopped
        // at 0.
        Run("load Player", "face EXattention=60 EXbrowraise=80", "frames 40");
        Assert.Equal("Video video=video1 frame=0/3000 stopped", Line("Video"));
        // The brows are lowered before Function2 is turned on, so start is taken with no jump
        // pending.
        Run("face EXbrowraise=0", "click Function2", "frames 40");
        long start = Frame();
        // Raised brows add one 600-frame jump on top of normal play: start + 11 + 600.
        Run("face EXbrowraise=80", "frames 10");
        Assert.Equal(start + 11 + 600, Frame());
        // Kept raised for 40 more frames, they add a second jump, 1200 in all.
        Run("frames 40");
        Assert.Equal(start + 51 + 1200, Frame());
        // Furrowed brows jump back instead: 20 more frames of play take 51 to 71, and one
        // 600-frame step back takes 1200 to 600.
        Run("face EXbrowraise=0 EXbrawfurr=60", "frames 19");
        Assert.Equal(start + 71 + 600, Frame());
        // Attention 10 pauses the player, and 60 makes it play again.
        Run("face EXbrawfurr=0 EXattention=10", "frames 3");
        Assert.EndsWith(" paused", Line("Video"));
        Run("face EXattention=60", "frames 3");
        Assert.EndsWith(" playing", Line("Video"));
    }

    [Fact]
    public void FeatureThreeShowsMarkers()
    {
        // Each marker stays hidden until its score is reached: joy 85 shows Function3ha, anger 35
        // shows Function3clip, and attention 10 shows Function3clia.
        Run("load Player", "face EXattention=60", "click Function3");
        Assert.Null(Line("Function3ha"));
        Run("face EMjoy=85");
        Assert.NotNull(Line("Function3ha"));
        Assert.Null(Line("Function3clip"));
        Run("face EManger=35");
        Assert.NotNull(Line("Function3clip"));
        Assert.Null(Line("Function3clia"));
        Run("face EXattention=10");
        Assert.NotNull(Line("Function3clia"));
    }

    [Fact]
    public void FeatureFourPanelsShowEveryScore()
    {
        Run("load Player", "click Function4", "face EXbrowraise=80 EXbrawfurr=20 EMjoy=70 EMfear=5");
        // The panel texts hold newlines, which the screen line writes as \n, so the expected
        // strings escape the backslash.
        Assert.Contains("\\nEX browraise: \\n80\\nEX brawfurr: \\n20\\n", Line("NF4Text"));
        Assert.Contains("\\nEM joy: 70\\n", Line("NF4Text2"));
        Assert.EndsWith("\\nEM fear: 5\"", Line("NF4Text3"));
        // A second click hides the panel.
        Run("click Function4");
        Assert.Null(Line("NFunction4"));
    }

    [Fact]
    public void FeatureFiveTakesTenShotsOnALaughThenSwitchesOff()
    {
        // Joy 90 for three frames takes no shot; joy 95 takes Memory1.png at once and shows
        // Function5pic.
        Run("load Player", "click Function5", "face EMjoy=90", "frames 3");
        Assert.Equal("Function5 [button] sprite=F5yes", Line("Function5"));
        Assert.False(File.Exists("Memory1.png"));
        Run("face EMjoy=95");
        Assert.NotNull(Line("Function5pic"));
        Assert.True(File.Exists("Memory1.png"));
        // One shot is taken per frame: nine more frames reach Memory10.png. The next frame hides
        // the picture, takes no eleventh shot and clears function5.
        Run("frames 9");
        Assert.True(File.Exists("Memory10.png"));
        Assert.NotNull(Line("Function5pic"));
        Run("frames 1");
        Assert.Null(Line("Function5pic"));
        Assert.False(File.Exists("Memory11.png"));
        Assert.Equal(0, videomanage.function5);
    }

    [Fact]
    public void FeatureSixFlipsItsFlag()
    {
        Run("load Player", "click Function6");
        // inspect lists the script's fields one per line, indented by two spaces.
        Assert.Contains("  function6 = 1\n", Run("inspect Datamanage"));
        Run("click Function6");
        Assert.Contains("  function6 = 0\n", Run("inspect Datamanage"));
    }

    [Fact]
    public void FaceMirrorFollowsTheScoresInPriorityOrder()
    {
        // These scores compete in each of the four slots. Later face commands change a few of them
        // and rely on the rest staying set; for example, EMsurprise=50 stays and gives surprise
        // once joy drops to 80.
        Run("load Player", "face EMjoy=85 EMsurprise=50 EManger=50 EXbrawfurr=80 EXbrowraise=80 EXeyeclose=71 EXsmirk=95 EXlippress=50 EXsmile=80");
        Assert.Equal(new[] { "sprite=Joy", "sprite=browfurr", "sprite=eyeclose", "sprite=mouthsmirk" }, Faces());
        // Joy 80 is no longer enough for Joy, eyeclose 70 is not enough for eyeclose, and brawfurr
        // 70 now loses to browraise 80.
        Run("face EMjoy=80 EXbrawfurr=70 EXeyeclose=70 EXlippress=80");
        Assert.Equal(new[] { "sprite=surprise", "sprite=browraise", "sprite=eyenormal", "sprite=mouthsmile" }, Faces());
        // mouthopen 41 wins over smile 70 and lippucher 95; at 40 in the next step, lippucher
        // shows.
        Run("face EMsurprise=40 EXbrowraise=70 EXsmile=70 EXmouthopen=41 EXlippucher=95");
        Assert.Equal(new[] { "sprite=angry", "sprite=brownormal", "sprite=eyenormal", "sprite=mouthopen" }, Faces());
        Run("face EManger=40 EXmouthopen=40");
        Assert.Equal(new[] { "sprite=Normal", "sprite=brownormal", "sprite=eyenormal", "sprite=mouthpucher" }, Faces());
        // With lippucher 90 and lippress still 80, mouthpress shows. Dropping smirk to 0 and
        // lippress to 50 then leaves mouthnormal.
        Run("face EXlippucher=90");
        Assert.Equal("Mouth sprite=mouthpress", Line("Mouth"));
        Run("face EXsmirk=0 EXlippress=50");
        Assert.Equal("Mouth sprite=mouthnormal", Line("Mouth"));
    }

    /// <summary>
    /// Returns the current frame, taken as the number between "frame=" and "/" on the Video line.
    /// </summary>
    long Frame()
    {
        return long.Parse(Line("Video").Split("frame=")[1].Split('/')[0]);
    }

    /// <summary>
    /// Cuts each line's name and the space after it (8, 5, 4 and 6 characters) to leave the
    /// sprite=... part.
    /// </summary>
    string[] Faces()
    {
        return new[] { Line("Emotion").Substring(8), Line("Brow").Substring(5), Line("Eye").Substring(4), Line("Mouth").Substring(6) };
    }
}
