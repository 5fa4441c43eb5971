/*
 * Runs a ten-question multiple-choice quiz. Awake fills the answer columns and the key, Update
 * shows question problemnum while softwaremod is 2, and each button calls Checkanswer with its
 * index. A correct choice advances to the next question; a wrong one marks it in Wrong and keeps
 * it on screen. A correct answer on the last question calls nextstep, which totals the marks and
 * sets finishqu. The static fields persist across scene loads.
 */
using UnityEngine;
using UnityEngine.UI;

public class Part2Question : MonoBehaviour
{
    public Image questionimage;
    /// <summary>
    /// Q is filled in the inspector and must hold at least ten sprites, one for each question index
    /// from 0 to 9.
    /// </summary>
    public Sprite[] Q;
    public string[] AA;
    public string[] AB;
    public string[] AC;
    public string[] AD;
    public Text A;
    public Text B;
    public Text C;
    public Text D;
    /// <summary>
    /// Holds a 0 or 1 flag per question, not a count. Awake replaces it with a fresh array every
    /// time the component wakes.
    /// </summary>
    public static int[] Wrong = null;
    public int[] Ans;
    
    

    /// <summary>
    /// problemnum is not reset in Awake, so a reloaded scene resumes at the stored index, including
    /// 9 after a finished quiz.
    /// </summary>
    public static int problemnum = 0;

    public int choice;

    public Button Ba;
    public Button Bb;
    public Button Bc;
    public Button Bd;
    public static int Totalwrong;
    public static int finishqu = 0;

    void Awake()
    {
        
        AA = new string[10];
        AB = new string[10];
        AC = new string[10];
        AD = new string[10];
        Ans = new int[10];
        Wrong = new int[10];

        AA[0] = "The computer has used GPS to find your location and hates everyone from your town";
        AA[1] = "20";
        AA[2] = "// stop";
        AA[3] = "if";
        AA[4] = "x";
        AA[5] = ".exe";
        AA[6] = "Sequential Steps";
        AA[7] = "0";
        AA[8] = "3";
        AA[9] = "1";


        AB[0] = "The computer is overheating and just wants you to stop to let it cool down";
        AB[1] = "10";
        AB[2] = "while";
        AB[3] = "machine";
        AB[4] = "+ = ";
        AB[5] = ".py";
        AB[6] = "Random steps";
        AB[7] = "22";
        AB[8] = "5";
        AB[9] = "2";


        AC[0] = "The computer did not understand the statement that you entered";
        AC[1] = "x+5";
        AC[2] = "quit()";
        AC[3] = "todo";
        AC[4] = "2";
        AC[5] = ".png";
        AC[6] = "Repeated Steps";
        AC[7] = "35";
        AC[8] = "6";
        AC[9] = "3";

        AD[0] = "The computer needs to have its software upgraded";
        AD[1] = "print(x)";
        AD[2] = "#EXIT";
        AD[3] = "concat";
        AD[4] = "print()";
        AD[5] = ".doc";
        AD[6] = "Conditional Steps";
        AD[7] = "40";
        AD[8] = "10";
        AD[9] = "5";

        // The key stores the correct button as 1–4, with A as 1 and D as 4, to match choice = num
        // + 1 in Checkanswer. For example, Ans[4] = 4 means only the fourth button passes question
        // index 4.
        Ans[0] = 3;
        Ans[1] = 1;
        Ans[2] = 3;
        Ans[3] = 1;
        Ans[4] = 4;
        Ans[5] = 2;
        Ans[6] = 2;
        Ans[7] = 4;
        Ans[8] = 2;
        Ans[9] = 3;

        Ba.onClick.AddListener(() => { Checkanswer(0); });
        Bb.onClick.AddListener(() => { Checkanswer(1); });
        Bc.onClick.AddListener(() => { Checkanswer(2); });
        Bd.onClick.AddListener(() => { Checkanswer(3); });

        Wrong[0] = 0;
        Wrong[1] = 0;
        Wrong[2] = 0;
        Wrong[3] = 0;
        Wrong[4] = 0;
        Wrong[5] = 0;
        Wrong[6] = 0;
        Wrong[7] = 0;
        Wrong[8] = 0;
        Wrong[9] = 0;
    }

    private void Update()
    {
        if (Scene1ExploreVPmanager.softwaremod == 2)
        {
            // The question is redrawn every frame in mode 2, so a change to problemnum from
            // anywhere shows on the next frame.
            questionimage.sprite = Q[problemnum];
            A.text = AA[problemnum];
            B.text = AB[problemnum];
            C.text = AC[problemnum];
            D.text = AD[problemnum];
        }
    }

    void Checkanswer(int num)
    {
        switch (num)
        {
            case 0:
                // Each case converts the zero-based button index to the 1–4 scale of Ans and
                // resets choice to 0 after the check. The four cases differ only in that number.
                choice = 1;

                if (choice == Ans[problemnum])
                {

                    choice = 0;
                    // problemnum runs from 0 to 9. A correct answer at 0–8 advances it by one,
                    // while a correct answer at 9 ends the quiz instead of moving past the arrays.
                    if (problemnum <= 8)
                    {
                        problemnum++;
                    }
                    else
                    {

                        nextstep();
                    }
                }
                else
                {
                    // A second wrong try on the same question leaves the flag at 1, so Totalwrong
                    // counts questions missed, not attempts.
                    Wrong[problemnum] = 1;
                    choice = 0;
                }
                break;

            case 1:
                choice = 2;

                if (choice == Ans[problemnum])
                {
                    choice = 0;
                    if (problemnum <= 8)
                        {
                            problemnum++;
                        }
                    else
                    {

                        nextstep();
                    }

                }
                else
                {
                    Wrong[problemnum] = 1;
                    choice = 0;
                }
                break;

            case 2:
                choice = 3;

                if (choice == Ans[problemnum])
                {
                    choice = 0;
                    if (problemnum <= 8)
                    {
                        problemnum++;
                    }
                    else
                    {

                        nextstep();
                    }

                }
                else
                {
                    Wrong[problemnum] = 1;
                    choice = 0;
                }
                break;

            case 3:
                choice = 4;

                if (choice == Ans[problemnum])
                {
                    choice = 0;
                    if (problemnum <= 8)
                    {
                        problemnum++;
                    }
                    else
                    {
                        nextstep();
                    }

                }
                else
                {
                    Wrong[problemnum] = 1;
                    choice = 0;
                }
                break;

            default:
                break;
        }


    }

    void nextstep()
    {
        // For example, missing question 2 twice and question 7 once gives Totalwrong = 2. The
        // total always falls between 0 and 10.
        Totalwrong = Wrong[0] + Wrong[1] + Wrong[2] + Wrong[3] + Wrong[4] + Wrong[5] + Wrong[6] + Wrong[7] + Wrong[8] + Wrong[9];

        // finishqu stays 1 once set. Because problemnum remains 9, another correct click on that
        // question calls nextstep again and recomputes the same total.
        finishqu = 1;


    }

    public void prepareQ()
    {
    }


}
