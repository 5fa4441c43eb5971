/*
 * Runs the course scene Scene1 through the host commands and checks its two-part video, pictures,
 * captions, ten-question quiz, per-video quiz with its after-quiz panel, and note slots. Each test
 * loads Scene1 itself. The constructor first puts the static course, quiz and assist fields back
 * to their start values, because static fields outlive one test and keep whatever the previous
 * test left.
 */
using Xunit;

public class CourseTests : HostTest
{
    public CourseTests()
    {
        Scene1ExploreVPmanager.softwaremod = 1;
        // Some tests set videonumber to another value to get a different quiz set, so it goes back
        // to 0 here.
        Scene1ExploreVPmanager.videonumber = 0;
        Scene1ExploreVPmanager.Part2videonum = 1;
        Scene1ExploreVPmanager.writenote = 0;
        Part2Question.problemnum = 0;
        Part2Question.finishqu = 0;
        Part2NewManager.assmod = 0;
    }

    [Fact]
    public void CoursePlaysBothPartsThenOpensTheQuestions()
    {
        Run("load Scene1");
        // Time counts from 1, so a fresh load reads 1 out of Part2-1's 12700 frames.
        Assert.Equal("Time text=\"1/12700\"", Line("Time"));
        // 12700 frames play Part2-1 to its end. The player then moves on to Part2-2, and the
        // question menu stays hidden until that part ends too.
        Run("frames 12700");
        Assert.StartsWith("Video video=Part2-2 ", Line("Video"));
        Assert.Null(Line("QuestionMenu"));
        // 29100 is Part2-2's length, so the second part ends here: the player stays paused on it
        // and QuestionMenu becomes active.
        Run("frames 29100");
        Assert.EndsWith("paused", Line("Video"));
        Assert.NotNull(Line("QuestionMenu"));
    }

    [Fact]
    public void CourseButtonsPausePlayAndMove10Seconds()
    {
        // Pausing right after load keeps the frame at 1 however many frames pass.
        Run("load Scene1", "click Btn_Pause", "frames 3");
        Assert.Equal("Video video=Part2-1 frame=1/12700 paused", Line("Video"));
        // Each jump button moves about 300 frames, with play going on between clicks.
        Run("click Btn_Play", "click Btn_Gogogo");
        Assert.Equal("Video video=Part2-1 frame=303/12700 playing", Line("Video"));
        Run("click Btn_BackBack");
        Assert.Equal("Video video=Part2-1 frame=4/12700 playing", Line("Video"));
    }

    [Fact]
    public void PicturesFollowTheFrameTablesWithNoGapAt800()
    {
        // Frame 259 still shows pic13 and one more frame switches to pic1. The next 539 frames
        // reach frame 800, which must still show pic1, and only the frame after it brings pic2, so
        // the two table ranges meet with no frame left without a picture.
        Run("load Scene1", "frames 259");
        Assert.Equal("Picture sprite=pic13", Line("Picture"));
        Run("frames 1");
        Assert.Equal("Picture sprite=pic1", Line("Picture"));
        Run("frames 539");
        Assert.Contains("frame=800/", Line("Video"));
        Assert.Equal("Picture sprite=pic1", Line("Picture"));
        Run("frames 1");
        Assert.Equal("Picture sprite=pic2", Line("Picture"));
        // 15000 frames pass Part2-1's 12700 and run into Part2-2, whose own table gives pic14
        // there.
        Run("load Scene1", "frames 15000");
        Assert.Equal("Video video=Part2-2 frame=2304/29100 playing", Line("Video"));
        Assert.Equal("Picture sprite=pic14", Line("Picture"));
    }

    [Fact]
    public void CaptionsFollowTheFramesAndSetTheAssistMode()
    {
        // Captions change on the same one-frame step as the pictures, and each caption sets
        // Part2NewManager.assmod as it appears: 2 for the Sorting Hat line, then 1 for the caption
        // 3900 frames later.
        Run("load Scene1", "frames 259");
        Assert.StartsWith("Caption text=\"This video has two main points.", Line("Caption"));
        Run("frames 1");
        Assert.StartsWith("Caption text=\"The Sorting Hat", Line("Caption"));
        Assert.Equal(2, Part2NewManager.assmod);
        Run("frames 3900");
        Assert.StartsWith("Caption text=\"He is talking about Severus Snape", Line("Caption"));
        Assert.Equal(1, Part2NewManager.assmod);
        // 13900 frames land in Part2-2, so this caption comes from the second part's table.
        Run("load Scene1", "frames 13900");
        Assert.StartsWith("Caption text=\"This is Interactive Command Window.", Line("Caption"));
    }

    [Fact]
    public void TenQuestionQuizCountsQuestionsWithAWrongTry()
    {
        // 41800 is 12700 + 29100, so both parts have played through and the quiz opens on Q1. Line
        // needs a space after the name, so "A" matches only the object named A.
        Run("load Scene1", "frames 41800");
        Assert.Equal("questionimage sprite=Q1", Line("questionimage"));
        Assert.StartsWith("A text=\"The computer has used GPS", Line("A"));
        // Two wrong clicks stay on Q1; Bc, the right answer, moves on to Q2.
        Run("click Ba", "click Ba");
        Assert.Equal("questionimage sprite=Q1", Line("questionimage"));
        Run("click Bc");
        Assert.Equal("questionimage sprite=Q2", Line("questionimage"));
        // These ten clicks answer Q2 to Q10, one of them wrong. Totalwrong ends at 2, not 3,
        // because it counts questions with a wrong try rather than wrong clicks: Q1 took two wrong
        // clicks and counts once. finishqu becomes 1 after the tenth question.
        Run("click Bb", "click Ba", "click Bc", "click Ba", "click Bd", "click Bb", "click Bb", "click Bd", "click Bb", "click Bc");
        string fields = Run("inspect QuestionMenu");
        Assert.Contains("Totalwrong = 2\n", fields);
        Assert.Contains("finishqu = 1\n", fields);
    }

    [Fact]
    public void VideoQuizShowsOneButtonPerChoiceAndMovesOnOnlyWhenRight()
    {
        // Set before load so that Questions opens the quiz for this video number.
        Scene1ExploreVPmanager.videonumber = 1;
        Run("load Scene1", "click Questions");
        Assert.StartsWith("questiontext text=\"Right or wrong? Using a different analogy", Line("questiontext"));
        // A right-or-wrong question shows only two choice buttons; Choice3 and Choice4 stay
        // inactive.
        Assert.Equal("Choice2 [button] text=\"Wrong!\"", Line("Choice2"));
        Assert.Null(Line("Choice3"));
        Assert.Null(Line("Choice4"));
        // The wrong answer leaves the question in place; only Choice1 moves on.
        Run("click Choice2");
        Assert.StartsWith("questiontext text=\"Right or wrong? Using a different analogy", Line("questiontext"));
        Run("click Choice1");
        Assert.StartsWith("questiontext text=\"Right or wrong? Diffuse mode is the type of thinking", Line("questiontext"));
        // The remaining answers finish the quiz, which closes QuizMenu and opens NextMenu.
        Run("click Choice1", "click Choice2", "click Choice2", "click Choice2");
        Assert.Null(Line("QuizMenu"));
        Assert.NotNull(Line("NextMenu"));
    }

    [Fact]
    public void AfterQuizPanelPlaysTheNextVideoOrTheCurrentOneAgain()
    {
        // 12800 frames put the run inside Part2-2, yet playagain starts Part2-1 again from frame 1
        // and closes NextMenu.
        Run("load Scene1", "frames 12800", "click Questions", "click Choice3", "click playagain");
        Assert.Equal("Video video=Part2-1 frame=1/12700 playing", Line("Video"));
        Assert.Null(Line("NextMenu"));
        // nextchapter from the same quiz starts Part2-2 from its first frame.
        Run("click Questions", "click Choice3", "click nextchapter");
        Assert.Equal("Video video=Part2-2 frame=1/29100 playing", Line("Video"));
        Assert.Null(Line("NextMenu"));
        // With videonumber 3, the quiz opened here takes two Choice1 clicks. The expected frame 5,
        // not 1, shows that nextchapter leaves Part2-2 playing on instead of starting it again.
        Scene1ExploreVPmanager.videonumber = 3;
        Run("click Questions", "click Choice1", "click Choice1", "click nextchapter");
        Assert.Equal("Video video=Part2-2 frame=5/29100 playing", Line("Video"));
        Assert.Null(Line("NextMenu"));
    }

    [Fact]
    public void NotesAreKeptPerSlotOnlyWhenSaved()
    {
        // NoteButton opens the slot list. Picking slot 3 closes the list and opens the editor with
        // that slot's default text.
        Run("load Scene1", "click NoteButton");
        Assert.NotNull(Line("NotePanel1"));
        Run("click Note3");
        Assert.Null(Line("NotePanel1"));
        Assert.Equal("NoteInput input=\"hehe3heihei\"", Line("NoteInput"));
        // Save stores the typed text for slot 3, so reopening the slot shows it.
        Run("type NoteInput my note", "click Save", "click Close");
        Assert.Null(Line("NoteEditor"));
        Run("click NoteButton", "click Note3");
        Assert.Equal("NoteInput input=\"my note\"", Line("NoteInput"));
        // Text typed and then closed without Save is dropped: slot 3 keeps its saved note, and
        // slot 4 still has its own default.
        Run("type NoteInput not saved", "click Close", "click NoteButton", "click Note3");
        Assert.Equal("NoteInput input=\"my note\"", Line("NoteInput"));
        Run("click Close", "click NoteButton", "click Note4");
        Assert.Equal("NoteInput input=\"hehe4heihei\"", Line("NoteInput"));
    }
}
