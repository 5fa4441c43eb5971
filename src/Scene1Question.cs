/*
 * Runs a multiple-choice quiz for the video number held in Scene1ExploreVPmanager.videonumber.
 * Awake fills jagged tables of questions, choice texts, choice counts and answers, and wires four
 * buttons to OnAction. A click records a choice number, and checktheanswer compares it with the
 * stored answer. A correct answer advances nowQ and calls prepareQ to redraw the text and show as
 * many choice objects as the question has. A correct answer to the last question resets nowQ and
 * swaps thisMenu for NextMenu. A wrong answer changes nothing, so the question stays until it is
 * answered correctly.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Scene1Question : MonoBehaviour {

    /// <summary>
    /// These buttons have their clicks wired in Awake. Choice1 to Choice4 below are separate
    /// GameObjects whose visibility prepareQ sets.
    /// </summary>
    public Button choice1;
    public Button choice2;
    public Button choice3;
    public Button choice4;
    public GameObject NextMenu;
    public GameObject thisMenu;
    public GameObject Choice1;
    public GameObject Choice2;
    public GameObject Choice3;
    public GameObject Choice4;

    //Number of choices for each question of each video
    public int[][] CQ;
    //Right answer for each question of each video
    public int[][] AQ;

    //Number of questions for each video
    public int[] NQ;

    //Question for each video
    public string[][] Question;

    //All choices for each questions
    public string[][][] QuestionChoice;

    /// <summary>
    /// Index of the current question within the current video, from 0 up to NQ[videonumber] - 1. It
    /// is reset to 0 only after the last question is answered correctly.
    /// </summary>
    private int nowQ;
    /// <summary>
    /// The last choice number clicked, 1 to 4 from OnAction, compared directly with AQ. After a
    /// correct answer it is set to 7, a value no button produces.
    /// </summary>
    private int answernow;
    /// <summary>
    /// Needs at least four entries, since prepareQ writes choicetext[0] through choicetext[3] for
    /// four-choice questions.
    /// </summary>
    public Text[] choicetext;
    public Text questiontext;



    private void Start()
    {

    }

    // Use this for initialization
    void Awake()
    {

        // Filling the tables in Awake means they exist before any Start method in the scene runs.
        // Every table is indexed first by video number, 0 to 3, then by question.
        NQ = new int[4];


        // The table sizes must stay consistent: CQ[v], AQ[v] and Question[v] each need NQ[v]
        // entries, and QuestionChoice[v][q] needs CQ[v][q] strings. A mismatch throws
        // IndexOutOfRangeException in prepareQ or checktheanswer.
        CQ = new int[4][];
        CQ[0] = new int[1];
        CQ[1] = new int[5];
        CQ[2] = new int[1];
        CQ[3] = new int[2];

        AQ = new int[4][];
        AQ[0] = new int[1];
        AQ[1] = new int[5];
        AQ[2] = new int[1];
        AQ[3] = new int[2];

        Question = new string[4][];
        Question[0] = new string[1];
        Question[1] = new string[5];
        Question[2] = new string[1];
        Question[3] = new string[2];

        QuestionChoice = new string[4][][];
        QuestionChoice[0] = new string[1][];
        QuestionChoice[0][0] = new string[4];
        QuestionChoice[1] = new string[5][];
        QuestionChoice[1][0] = new string[2];
        QuestionChoice[1][1] = new string[2];
        QuestionChoice[1][2] = new string[2];
        QuestionChoice[1][3] = new string[2];
        QuestionChoice[1][4] = new string[2];

        QuestionChoice[2] = new string[1][];
        QuestionChoice[2][0] = new string[4];
        QuestionChoice[3] = new string[2][];
        QuestionChoice[3][0] = new string[3];
        QuestionChoice[3][1] = new string[4];

        //NQ
        NQ[0] = 1;
        NQ[1] = 5;
        NQ[2] = 1;
        NQ[3] = 2;

        //CQ
        CQ[0][0] = 4;
        // AQ holds 1-based choice numbers that match OnAction, so 3 here means the third button,
        // whose text sits at QuestionChoice index 2.
        AQ[0][0] = 3;

        // Video 1 has five two-choice questions. An answer of 1 selects the first choice text and
        // 2 the second.
        CQ[1][0] = 2;
        AQ[1][0] = 1;
        CQ[1][1] = 2;
        AQ[1][1] = 1;

        CQ[1][2] = 2;
        AQ[1][2] = 2;
        CQ[1][3] = 2;
        AQ[1][3] = 2;

        CQ[1][4] = 2;
        AQ[1][4] = 2;

        CQ[2][0] = 4;
        AQ[2][0] = 3;

        CQ[3][0] = 3;
        AQ[3][0] = 1;
        CQ[3][1] = 4;
        AQ[3][1] = 1;

        Question[0][0] = "Which is not the goal of this course ?";
        QuestionChoice[0][0][0] = "Give you a better understanding of how we learn, so that your brain becomes a better learner";
        QuestionChoice[0][0][1] = "Help to reframe how you think about learning, to help reduce your frustration and increase your understanding.";
        QuestionChoice[0][0][2] = "Transform you the most advantage Mathematics and physics knowledge to make you an amazing scientist";
        QuestionChoice[0][0][3] = "This course is meant to enrich both your learning and your life.";

        Question[1][0] = "Right or wrong? Using a different analogy from the video, the diffuse mode could be thought of as a flashlight set so that it casts its light very broadly, but not very strongly in any one area. (As opposed to the focused mode, which would have its light cast very strongly in a single area, but very weakly everywhere else.)";
        QuestionChoice[1][0][0] = "Right!";
        QuestionChoice[1][0][1] = "Wrong!";
        Question[1][1] = "Right or wrong? Diffuse mode is the type of thinking you need to do when you are trying to understand something new.";
        QuestionChoice[1][1][0] = "Right!";
        QuestionChoice[1][1][1] = "Wrong!";
        Question[1][2] = "Right or wrong? Diffuse mode is the type of intense concentration you need to work through a problem, step-by-step.";
        QuestionChoice[1][2][0] = "Right!";
        QuestionChoice[1][2][1] = "Wrong!";
        Question[1][3] = "Right or wrong? Diffuse mode is a pinball machine that has bumpers which are very tightly grouped together, so the pinball (the thought) can't go very far without bumping into a bumper.";
        QuestionChoice[1][3][0] = "Right!";
        QuestionChoice[1][3][1] = "Wrong!";
        Question[1][4] = "Right or wrong? As the video specifically mentioned, diffuse mode is the type of thinking that aardvarks are best at.";
        QuestionChoice[1][4][0] = "Right!";
        QuestionChoice[1][4][1] = "Wrong!";

        Question[2][0] = "Which statement about this video is not right?";
        QuestionChoice[2][0][0] = "when you're learning something new, especially something that's a little more difficult, your mind needs to be able to go back and forth between the two different learning modes";
        QuestionChoice[2][0][1] = "Dali's method is to relax in a chair and let his mind go free, often still vaguely thinking about what he had been previously focusing on. He'd have a key in his hand, dangling it just above the floor.";
        QuestionChoice[2][0][2] = "Swich between diffuse mode and focused mode only work for the artists, the scientists won't get benefit from it.";
        QuestionChoice[2][0][3] = "Spending that entire day working out like a fiend one day before the competition, like weight lifting, always doesn't work.";


        Question[3][0] = "According to the video, what happens on the dendrites of neurons when you learn something new? (Select the single best answer.)";
        QuestionChoice[3][0][0] = "Many new synapses (connections) are formed on the dendrites.";
        QuestionChoice[3][0][1] = "The dendrites develop a sort of putty - like substance that conducts electricity through blood.";
        QuestionChoice[3][0][2] = "As Dr. Sejnowski discussed in detail, the dendrites wilt.";

        Question[3][1] = "How many synapses are there in the brain?";
        QuestionChoice[3][1][0] = "a million billion";
        QuestionChoice[3][1][1] = "a million";
        QuestionChoice[3][1][2] = "a billion";
        QuestionChoice[3][1][3] = "twenty thousand";

        // Each lambda passes a fixed choice number, so the button order here decides which AQ
        // value each button satisfies.
        choice1.onClick.AddListener(() => { OnAction(1); });
        choice2.onClick.AddListener(() => { OnAction(2); });
        choice3.onClick.AddListener(() => { OnAction(3); });
        choice4.onClick.AddListener(() => { OnAction(4); });


    }

    /// <summary>
    /// Loop counter shared by the fill loops in prepareQ.
    /// </summary>
    int i;
    public int x;
    public int y;


    // Update is called once per frame
    void Update()
    {

        // Copies the current video number and question index into the public fields x and y each
        // frame. Nothing else in this class reads them.
        x = Scene1ExploreVPmanager.videonumber;
        y = nowQ;
    }


    /// <summary>
    /// Within this class, prepareQ runs only after a correct answer has advanced nowQ. It shows the
    /// question for videonumber and nowQ and sets choice visibility from the count: 2 shows Choice1
    /// and Choice2, 3 adds Choice3, and 4 shows all four.
    /// </summary>
    public void prepareQ()
    {
        //Setting the question
        questiontext.text = Question[Scene1ExploreVPmanager.videonumber][nowQ];

        // A count other than 2, 3 or 4 falls through every branch and leaves the previous
        // visibility and texts in place. The tables hold only those three counts.
        if (CQ[Scene1ExploreVPmanager.videonumber][nowQ] == 2)
        {
            Choice1.SetActive(true);
            Choice2.SetActive(true);
            Choice3.SetActive(false);
            Choice4.SetActive(false);

            // Fills choicetext[0] through choicetext[count - 1]. For a count of 3 that is indexes
            // 0, 1 and 2, so choicetext[3] keeps its old text while Choice4 is hidden.
            for (i = 0; i <= CQ[Scene1ExploreVPmanager.videonumber][nowQ] - 1; i++)
            {
                choicetext[i].text = QuestionChoice[Scene1ExploreVPmanager.videonumber][nowQ][i];
            }
        }
        else if (CQ[Scene1ExploreVPmanager.videonumber][nowQ] == 3)
        {
            Choice1.SetActive(true);
            Choice2.SetActive(true);
            Choice3.SetActive(true);
            Choice4.SetActive(false);

            for (i = 0; i <= CQ[Scene1ExploreVPmanager.videonumber][nowQ] - 1; i++)
            {
                choicetext[i].text = QuestionChoice[Scene1ExploreVPmanager.videonumber][nowQ][i];
            }
        }
        else if (CQ[Scene1ExploreVPmanager.videonumber][nowQ] == 4)
        {
            Choice1.SetActive(true);
            Choice2.SetActive(true);
            Choice3.SetActive(true);
            Choice4.SetActive(true);

            for (i = 0; i <= CQ[Scene1ExploreVPmanager.videonumber][nowQ] - 1; i++)
            {
                choicetext[i].text = QuestionChoice[Scene1ExploreVPmanager.videonumber][nowQ][i];
            }
        }
    }




    void checktheanswer()
    {
        // Example: question 0 of video 0 has AQ 3, so only the third button advances the quiz. Any
        // other click returns with nothing changed.
        if (answernow == AQ[Scene1ExploreVPmanager.videonumber][nowQ])
        {
            // Example: video 1 has NQ 5, so at nowQ 4 a correct answer takes the else branch,
            // resets nowQ to 0 and switches menus.
            if (nowQ != NQ[Scene1ExploreVPmanager.videonumber] - 1)
            {
                nowQ = nowQ + 1;
                // nowQ is raised before prepareQ runs, so prepareQ draws the next question rather
                // than the one just answered.
                prepareQ();
                answernow = 7;
            }
            else
            {
                // nowQ goes back to 0, so the quiz starts again from its first question the next
                // time it is shown.
                nowQ = 0;
                NextMenu.SetActive(true);
                thisMenu.SetActive(false);
                answernow = 7;
            }

        }
    }


    /// <summary>
    /// Turns a button number into answernow and checks it. Values outside 1 to 4 reach the default
    /// branch and do nothing.
    /// </summary>
    void OnAction(int num)
    {
        switch (num)
        {
            case 1:
                answernow = 1;
                checktheanswer();
                break;

            case 2:
                answernow = 2;
                checktheanswer();
                break;

            case 3:
                answernow = 3;
                checktheanswer();
                break;

            case 4:
                answernow = 4;
                checktheanswer();
                break;

            default:
                break;

        }

    }
}
