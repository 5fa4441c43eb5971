/*
 * Builds each scene as a tree of GameObjects under a root Canvas and fills the fields of the
 * scripts on them. Register maps each scene name to its builder for Engine.Load, which runs the
 * builder with loading set, so objects added inactive are not woken and active ones are woken only
 * after building ends. Small helpers build the repeated shapes, such as an object per field name
 * set by reflection, a video surface, numbered clips and sprites named after their fields, so most
 * builders are a run of helper calls.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

/// <summary>
/// The scenes, laid out as in the Unity editor: one root Canvas, objects named after the fields that
/// hold them, and the fields set as the inspector would. The art is blank, named placeholders.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        // These keys are the only names Engine.Load can build; an unlisted name is reported and
        // the current scene stays.
        Engine.Scenes["StartMenu"] = StartMenuScene;
        Engine.Scenes["ExploreMenu"] = ExploreMenuScene;
        Engine.Scenes["Explore"] = ExploreScene;
        Engine.Scenes["ExploreScene3"] = ExploreScene3;
        Engine.Scenes["ReviewMenu"] = ReviewMenuScene;
        Engine.Scenes["Scene1"] = Scene1;
        Engine.Scenes["Part1"] = Part1Scene;
        Engine.Scenes["Player"] = PlayerScene;
    }

    static GameObject Add(string name, GameObject parent, bool active = true)
    {
        // The constructor enters the object in the scene list that Engine.Load has just reset, so
        // it belongs to the scene being built.
        GameObject o = new GameObject(name);
        o.transform.SetParent(parent.transform);
        // Passing false hides the object and its children from GameObject.Find and the screen
        // until something activates it; during building this wakes nothing.
        o.SetActive(active);
        return o;
    }

    /// <summary>For each name, an object of that name with a T, set in the component's field of that name.</summary>
    static void Wire<T>(Component c, GameObject parent, params string[] names) where T : Component, new()
    {
        // The object goes under parent, not under c's own object. Each name must be a public field
        // of c's type that takes a T, else GetField yields null and the call throws. Example:
        // Btn_Explore becomes an object holding a Button, stored in StartMenu.Btn_Explore.
        foreach (string name in names) c.GetType().GetField(name).SetValue(c, Add(name, parent).AddComponent<T>());
    }

    /// <summary>An object showing a video: a RawImage and a VideoPlayer on the clip.</summary>
    static VideoPlayer Screen(string name, GameObject parent, VideoClip clip)
    {
        GameObject o = Add(name, parent);
        o.AddComponent<RawImage>();
        VideoPlayer player = o.AddComponent<VideoPlayer>();
        player.clip = clip;
        return player;
    }

    static string[] Names(string prefix, int count)
    {
        string[] names = new string[count];
        for (int i = 0; i < count; i++) names[i] = prefix + (i + 1);
        return names;
    }

    static VideoClip[] Clips(string prefix, int count, ulong frames)
    {
        // Clips("Part1-", 2, 900) gives clips Part1-1 and Part1-2, each built with 900 as its
        // frame count.
        return Array.ConvertAll(Names(prefix, count), name => new VideoClip(name, frames));
    }

    /// <summary>Every public Sprite field gets a blank sprite named as the field.</summary>
    static void Art(Component c)
    {
        // Only public fields typed exactly Sprite are filled, overwriting any value; Sprite arrays
        // are left alone.
        foreach (FieldInfo f in c.GetType().GetFields()) if (f.FieldType == typeof(Sprite)) f.SetValue(c, new Sprite(f.Name));
    }

    static void StartMenuScene()
    {
        GameObject canvas = new GameObject("Canvas");
        // The StartMenu object and its four buttons are siblings under the canvas; Wire stores
        // each Button in the StartMenu field of the same name.
        Wire<Button>(Add("StartMenu", canvas).AddComponent<StartMenu>(), canvas, "Btn_Explore", "Btn_Review", "Btn_Dontknow", "Btn_Leave");
    }

    static void ExploreMenuScene()
    {
        GameObject canvas = new GameObject("Canvas");
        Wire<Button>(Add("ExploreMenu", canvas).AddComponent<ExploreMenu>(), canvas, "Btn_chapter1", "Btn_chapter2", "Btn_chapter3", "Btn_back");
    }

    static void ExploreScene()
    {
        GameObject canvas = new GameObject("Canvas");
        GameObject video = Screen("Video", canvas, null).gameObject;
        // VPManger, VideoResourceManager and Explore01Back share this one object, so GetComponent
        // from any of them finds the others.
        GameObject manager = Add("VPManger", canvas);
        VPManger player = manager.AddComponent<VPManger>();
        player.video = video;
        player.slidervideo = Add("Slider", canvas).AddComponent<Slider>();
        Wire<Button>(player, canvas, "Btn_Play", "Btn_Pause", "Btn_Gogogo", "Btn_BackBack", "Btn_Good", "Btn_Bad", "Btn_Note", "Btn_Hahehu");
        VideoResourceManager units = manager.AddComponent<VideoResourceManager>();
        // Three chapters of three 900-frame units; Chapter4 to Chapter6 stay null.
        units.Chapter1 = Clips("Chapter1-Unit", 3, 900);
        units.Chapter2 = Clips("Chapter2-Unit", 3, 900);
        units.Chapter3 = Clips("Chapter3-Unit", 3, 900);
        Wire<Button>(manager.AddComponent<Explore01Back>(), canvas, "Btn_back");
    }

    static void ExploreScene3()
    {
        GameObject canvas = new GameObject("Canvas");
        // The picker sits on the Video object itself and is wired to btn1 to btn9, one per clip
        // Chapter3-1 to Chapter3-9.
        Explore03VideoManagement picker = Screen("Video", canvas, null).gameObject.AddComponent<Explore03VideoManagement>();
        picker.Chapter3 = Clips("Chapter3-", 9, 600);
        picker.VideoTexture = new RenderTexture("VideoTexture");
        picker.ImageTexture = new Texture("ImageTexture");
        Wire<Button>(picker, canvas, Names("btn", 9));
        GameObject intro = Screen("Intro", canvas, new VideoClip("Intro", 600)).gameObject;
        Explore03Video1 once = intro.AddComponent<Explore03Video1>();
        // Assigned right to left: ReTex gets the new RenderTexture first, then the RawImage shows
        // that same texture.
        intro.GetComponent<RawImage>().texture = once.ReTex = new RenderTexture("ReTex");
        once.Tex = new Texture("Tex");
        Add("Tiwen", canvas, false).AddComponent<Text>();
        GameObject back = Add("Btn_back", canvas);
        // Here Explore01Back and its Button share the Btn_back object, unlike the Explore scene,
        // where Explore01Back sits on the manager.
        back.AddComponent<Explore01Back>().Btn_back = back.AddComponent<Button>();
    }

    static void ReviewMenuScene()
    {
        GameObject back = Add("Back", new GameObject("Canvas"));
        back.AddComponent<Button>();
        back.AddComponent<BackButton>();
    }

    static void Scene1()
    {
        GameObject canvas = new GameObject("Canvas");
        // The four clips differ in length: 12700, 29100, 900 and 900 frames; the screen starts on
        // the first.
        VideoClip[] videos = { new VideoClip("Part2-1", 12700), new VideoClip("Part2-2", 29100), new VideoClip("Lesson3", 900), new VideoClip("Lesson4", 900) };
        GameObject video = Screen("Video", canvas, videos[0]).gameObject;
        video.AddComponent<AudioSource>();
        GameObject manager = Add("VPmanager", canvas);
        Scene1ExploreVPmanager course = manager.AddComponent<Scene1ExploreVPmanager>();
        course.video = video;
        course.Chapter1videos = videos;
        Wire<Button>(course, canvas, "Btn_Play", "Btn_Pause", "Btn_Gogogo", "Btn_BackBack");
        GameObject time = Add("Time", canvas);
        time.AddComponent<Text>();
        // Timetext, like Part2ChangePic and Part2Changewords below, gets the manager object, not
        // the Video object.
        time.AddComponent<Timetext>().thevideo = manager;
        GameObject picture = Add("Picture", canvas);
        picture.AddComponent<Image>();
        Part2ChangePic pictures = picture.AddComponent<Part2ChangePic>();
        Art(pictures);
        pictures.video = manager;
        GameObject caption = Add("Caption", canvas);
        caption.AddComponent<Text>();
        caption.AddComponent<Part2Changewords>().thevideo = manager;
        Add("Part2NewManager", canvas).AddComponent<Part2NewManager>();

        // The inactive QuestionMenu goes into course.QuestionMenu; its image, texts A to D and
        // buttons Ba to Bd are its children, so they stay hidden with it.
        GameObject questionMenu = course.QuestionMenu = Add("QuestionMenu", canvas, false);
        Part2Question tenQuestions = questionMenu.AddComponent<Part2Question>();
        tenQuestions.questionimage = Add("questionimage", questionMenu).AddComponent<Image>();
        tenQuestions.Q = Array.ConvertAll(Names("Q", 10), name => new Sprite(name));
        Wire<Text>(tenQuestions, questionMenu, "A", "B", "C", "D");
        Wire<Button>(tenQuestions, questionMenu, "Ba", "Bb", "Bc", "Bd");

        Button questions = Add("Questions", canvas).AddComponent<Button>();
        GameObject quizMenu = Add("QuizMenu", canvas, false);
        Scene1Question quiz = quizMenu.AddComponent<Scene1Question>();
        quiz.thisMenu = quizMenu;
        quiz.questiontext = Add("questiontext", quizMenu).AddComponent<Text>();
        quiz.choicetext = new Text[4];
        for (int i = 1; i <= 4; i++)
        {
            GameObject choice = Add("Choice" + i, quizMenu);
            quiz.choicetext[i - 1] = choice.AddComponent<Text>();
            // Choice1 to Choice4 hold the objects and choice1 to choice4 their Buttons, names
            // differing only in case; choicetext[i - 1] takes the Text, so Choice1 goes to index
            // 0.
            typeof(Scene1Question).GetField("Choice" + i).SetValue(quiz, choice);
            typeof(Scene1Question).GetField("choice" + i).SetValue(quiz, choice.AddComponent<Button>());
        }
        // The order matters: the menu is activated first, which wakes Scene1Question and its
        // active children, so prepareQ runs on a woken component.
        questions.onClick.AddPersistentListener(() => quizMenu.SetActive(true));
        questions.onClick.AddPersistentListener(quiz.prepareQ);
        // The same NextMenu object goes into course, quiz and, through Myself, Scene1MAnufac.
        GameObject nextMenu = course.NextMenu = quiz.NextMenu = Add("NextMenu", canvas, false);
        Scene1MAnufac after = nextMenu.AddComponent<Scene1MAnufac>();
        after.scene1vpmanager = manager;
        after.Myself = nextMenu;
        Wire<Button>(after, nextMenu, "nextchapter", "playagain", "review");

        GameObject noteButton = Add("NoteButton", canvas);
        noteButton.AddComponent<Button>();
        Note01 panels = noteButton.AddComponent<Note01>();
        choosenote slots = noteButton.AddComponent<choosenote>();
        GameObject editor = null;
        for (int p = 1; p <= 4; p++)
        {
            GameObject panel = Add("NotePanel" + p, canvas, false);
            typeof(Note01).GetField("note" + p).SetValue(panels, panel);
            // Slots run 1–4, 5–8, 9–12 and 13–15: four per panel, capped at 15, so NotePanel4
            // holds three.
            for (int n = 4 * p - 3; n <= Math.Min(4 * p, 15); n++)
            {
                Button slot = Add("Note" + n, panel).AddComponent<Button>();
                typeof(choosenote).GetField("note" + n).SetValue(slots, slot);
                // The lambda captures the variable editor, not its current null, so a click sees
                // the NoteEditor assigned after the loop.
                slot.onClick.AddPersistentListener(() => editor.SetActive(true));
            }
        }
        editor = Add("NoteEditor", canvas, false);
        notewansui notes = editor.AddComponent<notewansui>();
        notes.inputarea = Add("NoteInput", editor).AddComponent<InputField>();
        Add("Save", editor).AddComponent<Button>().onClick.AddPersistentListener(notes.savethis);
        GameObject close = Add("Close", editor);
        // Close hides the editor directly; noteclose sits on the same object beside that listener.
        close.AddComponent<Button>().onClick.AddPersistentListener(() => editor.SetActive(false));
        close.AddComponent<noteclose>();
        Add("DarkInside", canvas).AddComponent<DarkInside>();
    }

    static GameObject Tagged(string name, GameObject parent)
    {
        GameObject o = Add(name, parent);
        // The tag equals the name, so FindGameObjectWithTag("Watcher") or ("Datamanage") finds
        // these; Host.Face relies on the Watcher tag.
        o.tag = name;
        return o;
    }

    /// <summary>A feature button: a Button and an Image that shows the feature's "no" sprite.</summary>
    static GameObject Feature(string name, GameObject parent, hehe art)
    {
        GameObject o = Add(name, parent);
        o.AddComponent<Button>();
        // The text after the eight letters of Function picks the sprite: Function5 reads hehe
        // field F5no. Art must have run on art first or the sprite is null; a name with no such
        // field makes the call throw.
        o.AddComponent<Image>().sprite = (Sprite)typeof(hehe).GetField("F" + name.Substring(8) + "no").GetValue(art);
        return o;
    }

    static void Part1Scene()
    {
        GameObject canvas = new GameObject("Canvas");
        VideoClip[] videos = Clips("Part1-", 2, 900);
        GameObject video = Screen("Video", canvas, videos[0]).gameObject;
        video.AddComponent<AudioSource>();
        video.AddComponent<quickshoot>();
        GameObject manager = Add("VPmanager", canvas);
        Part1VideoManage part1 = manager.AddComponent<Part1VideoManage>();
        part1.video = video;
        part1.Chapter1videos = videos;
        // These menus are empty inactive objects, unlike Scene1, which fills them.
        part1.QuestionMenu = Add("QuestionMenu", canvas, false);
        part1.NextMenu = Add("NextMenu", canvas, false);
        Wire<Button>(part1, canvas, "Btn_Play", "Btn_Pause", "Btn_Gogogo", "Btn_BackBack");
        GameObject time = Add("Time", canvas);
        time.AddComponent<Text>();
        time.AddComponent<Part1TimeText>().thevideo = manager;
        hehe art = Tagged("Datamanage", canvas).AddComponent<hehe>();
        Art(art);
        Tagged("Watcher", canvas).AddComponent<Watcher>();
        Feature("Function5", canvas, art).AddComponent<Function5>();
        Add("Function5pic", canvas, false);
    }

    static void Control<T>(GameObject parent) where T : Component, new()
    {
        // The object is named after the script type, e.g. Control<Bplay> makes Bplay with a Button
        // and a Bplay.
        GameObject o = Add(typeof(T).Name, parent);
        o.AddComponent<Button>();
        o.AddComponent<T>();
    }

    static void Face<T>(string name, GameObject parent) where T : Component, new()
    {
        GameObject o = Add(name, parent);
        o.AddComponent<Image>();
        o.AddComponent<T>();
    }

    static void PlayerScene()
    {
        GameObject canvas = new GameObject("Canvas");
        GameObject data = Tagged("Datamanage", canvas);
        hehe art = data.AddComponent<hehe>();
        Art(art);
        // hehe and videomanage share the Datamanage object, so a lookup by that tag reaches both.
        videomanage clips = data.AddComponent<videomanage>();
        VideoClip[] videos = Clips("video", 5, 3000);
        clips.video1 = videos[0];
        clips.video2 = videos[1];
        clips.video3 = videos[2];
        clips.video4 = videos[3];
        clips.video5 = videos[4];
        Tagged("Watcher", canvas).AddComponent<Watcher>();
        Screen("Video", canvas, clips.video1).gameObject.AddComponent<Playercontrol>();
        Control<Bplay>(canvas);
        Control<Bpause>(canvas);
        Control<Bforward>(canvas);
        Control<Bback>(canvas);
        Control<skip>(canvas);
        Control<video1>(canvas);
        Control<video2>(canvas);
        Control<video3>(canvas);
        Control<video4>(canvas);
        Control<buttonclick>(canvas);
        Feature("Function1", canvas, art).AddComponent<Function1>();
        Feature("Function2", canvas, art).AddComponent<Function2>();
        Feature("Function3", canvas, art).AddComponent<Function3>();
        Feature("Function4", canvas, art).AddComponent<Function4>();
        Feature("Function5", canvas, art).AddComponent<Function5>();
        Feature("Function6", canvas, art).AddComponent<Function6>();
        foreach (string marker in new[] { "Function1pic", "Function3clip", "Function3ha", "Function3clia", "Function5pic" }) Add(marker, canvas, false);
        GameObject panel = Add("NFunction4", canvas, false);
        Add("NF4Text", panel).AddComponent<Text>().gameObject.AddComponent<NF4Text>();
        Add("NF4Text2", panel).AddComponent<Text>().gameObject.AddComponent<NF4Text2>();
        Add("NF4Text3", panel).AddComponent<Text>().gameObject.AddComponent<NF4Text3>();
        Face<EmotionControl>("Emotion", canvas);
        Face<Browmanage>("Brow", canvas);
        Face<Eyemanage>("Eye", canvas);
        Face<Mouthmanage>("Mouth", canvas);
    }
}
