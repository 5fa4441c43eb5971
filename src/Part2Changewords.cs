/*
 * Chooses the caption in this object's Text from the current frame of the Scene1ExploreVPmanager
 * player, with one frame table per value of Part2videonum, and only while softwaremod is 1. The
 * branches form an else-if chain, so when two ranges share a frame the earlier one wins, and a
 * frame in no range shows that clip's summary caption. For the first clip, some ranges also write
 * the static Part2NewManager.assmod; the other branches leave it at its last written value.
 */
using UnityEngine;
using UnityEngine.UI;

public class Part2Changewords : MonoBehaviour
{
    private Text assist;
    public GameObject thevideo;
    long framenow;

    // Start is called before the first frame update
    void Start()
    {
        assist = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // The frame is read fresh each Update and the whole table is evaluated again, so a seek in
        // either direction changes the caption on the next frame.
        framenow = thevideo.GetComponent<Scene1ExploreVPmanager>().vplayer.frame;

        if (Scene1ExploreVPmanager.softwaremod == 1)
        {
            if (Scene1ExploreVPmanager.Part2videonum == 1)
            {
                // This range uses a strict upper bound, so frames 800 through 1050 fall to the
                // summary caption. Part2ChangePic, by contrast, still shows its first sprite at
                // frame 800.
                if (260 < framenow & framenow < 800)
                {
                    // assmod takes 1, 2 or 3 depending on the range. No branch resets it, so it
                    // keeps the last written value while later captions show.
                    Part2NewManager.assmod = 2;
                    assist.text = "The Sorting Hat \nFrom 'Harry Potter'";
                }

                else if (1050 < framenow & framenow <= 1700)
                {
                    Part2NewManager.assmod = 2;
                    assist.text = "Hogwarts, a fictional British school of magic.\n 'Harry Potter'";
                }
                else if (2440 < framenow & framenow <= 2700)
                {
                    Part2NewManager.assmod = 2;
                    assist.text = "Sorting Ceremony, (from 'Harry Potter'), devide young wizards into four houses: \nGryffindor \nHufflepuff \nRavenclaw \nSlytherin";

                }
                else if (2700 < framenow & framenow <= 3000)
                {
                    Part2NewManager.assmod = 2;
                    assist.text = "Gryffindor, values courage, bravery, nerve, and chivalry";
                }

                else if (3000 < framenow & framenow <= 4000)
                    
                    {
                        Part2NewManager.assmod = 2;
                        assist.text = "Slytherin, values ambition, cunning, leadership, and resourcefulness";
                    }

                else if (4100 < framenow & framenow <= 4300)
                {
                    Part2NewManager.assmod = 1;
                    assist.text = "He is talking about Severus Snape (Spoiler alert ) ";
                }
                else if (5900 < framenow & framenow <= 7500)
                {
                    Part2NewManager.assmod = 3;
                    assist.text = "Monty Python's Flying Circus: \n\nCreated by comedy group Monty Python \n\nBroadcast by the BBC \n\nFrom 1969 to 1974";
                }
                else if (7500 < framenow & framenow <= 7900)
                {
                    Part2NewManager.assmod = 1;
                    assist.text = "Welcome to be a Pythoniate";
                }
                else if (9680 < framenow & framenow <= 9720)
                {
                    Part2NewManager.assmod = 1;
                    assist.text = "Syntax Error!";
                }
                else if (9720 < framenow & framenow <= 9800)
                {
                    // From here on, no branch of this table writes assmod. After the 9681–9720
                    // range it therefore stays 1 until an earlier range plays again.
                    assist.text = "Huh?";
                }
                else if (10510 < framenow & framenow <= 10700)
                {
                    // The range from 10511 to 11550 is contiguous: three captions follow one
                    // another without a gap.
                    assist.text = "Python: \nI'm lost";
                }
                
                else if (10700 < framenow & framenow <= 11400)
                {
                    assist.text = "Certainly, You are smarter!";
                }
                
                else if (11400 < framenow & framenow <= 11550)
                {
                    assist.text = "Syntax Error: Your Syntax is not sth Python understand";
                }
                else if (12300 < framenow & framenow <= 12311)
                {
                    // These ranges overlap by one frame at each boundary; frame 12311, for
                    // example, matches both this range and the next, and the chain order gives it
                    // to this one. Each step of about ten frames adds one more word, reaching nine
                    // words at 12381–12391.
                    assist.text = "Lost.";
                }
                else if (12310 < framenow & framenow <= 12321)
                {
                    assist.text = "Lost,Lost";
                }
                else if (12320 < framenow & framenow <= 12331)
                {
                    assist.text = "Lost,Lost,Lost";
                }
                else if (12330 < framenow & framenow <= 12341)
                {
                    assist.text = "Lost,Lost,Lost,Lost";
                }
                else if (12340 < framenow & framenow <= 12351)
                {
                    assist.text = "Lost,Lost,Lost,Lost,Lost";
                }
                else if (12350 < framenow & framenow <= 12361)
                {
                    assist.text = "Lost,Lost,Lost,Lost,Lost,Lost";
                }
                else if (12360 < framenow & framenow <= 12371)
                {
                    assist.text = "Lost,Lost,Lost,Lost,Lost,Lost,Lost";
                }
                else if (12370 < framenow & framenow <= 12381)
                {
                    assist.text = "Lost,Lost,Lost,Lost,Lost,Lost,Lost,Lost";
                }
                else if (12380 < framenow & framenow <= 12391)
                {
                    assist.text = "Lost,Lost,Lost,Lost,Lost,Lost,Lost,Lost,Lost";
                }
                else if (12390 < framenow & framenow <= 12600)
                {
                    // Frame 12391 is taken by the last step above, so this caption shows from
                    // 12392 to 12600.
                    assist.text = "I LOVE THIS";
                }

                else
                {
                    // Summary caption for the first clip. It shows in every gap, for example
                    // 1701–2440 or 4001–4100, and past frame 12600. This branch leaves assmod
                    // unchanged.
                    assist.text = "This video has two main points. \n\n1. Python, Snake, Parselmouth. \n\n 2. Syntax Error";
                }
            }

            else if(Scene1ExploreVPmanager.Part2videonum == 2)
            {
                // The second table's first range has a strict upper bound, so frames 1001–1499 use
                // it and frame 1500 falls to the summary. No branch of this table writes assmod,
                // so it keeps whatever the first clip last set.
                if (1000 < framenow & framenow < 1500)
                {
                    assist.text = "This is Interactive Command Window. \n'>>>' means what statement to run";
                }
                else if (2000 < framenow & framenow <= 2650)
                {
                    assist.text = "The '=' does not mean equal like in Maths, It can be seen as a left arrow";
                }
                else if (3250 < framenow & framenow <= 3400)
                {
                    assist.text = "x=x+1";
                }
                else if (3400 < framenow & framenow <= 3600)
                {
                    assist.text = "exit(), quit() \n\nend the interactive session";

                }
                else if (3670 < framenow & framenow <= 3780)
                {
                    assist.text = "Syntax Error.\nSyntax Error.\nSyntax Error.\nSyntax Error.\nSyntax Error.\nSyntax Error.\n";
                }
                else if (3780 < framenow & framenow <= 3990)
                {
                    assist.text = "And away you go";
                }
                else if (4600 < framenow & framenow <= 5400)
                {
                    assist.text = "Don't \nPanic!";
                }
                else if (5600 < framenow & framenow <= 6700)
                {
                    assist.text = "Reserved Words: the words with special meaning in Python";

                }
                else if (6800 < framenow & framenow <= 7090)
                {
                    assist.text = "For Example!";
                }
                else if (7700 < framenow & framenow <= 7800)
                {
                    assist.text = "Walk!";

                }
                else if (9800 < framenow & framenow <= 10300)
                {
                    assist.text = "Sentences\n\n\nVariable: x\nOperator: + =\nConstant: 2\nFunction:\n print()";
                }
                
                else if (11300 < framenow & framenow <= 12000)
                {
                    assist.text = "Atom, Ipython, Spyder";
                }
                else if (12370 < framenow & framenow <= 12650)
                {
                    assist.text = "You could go to Coursera to learn the whole class";
                }
                else if (12650 < framenow & framenow <= 13000)
                {
                    assist.text = "interactive vs.py";
                }
                else if (13000 < framenow & framenow <= 14500)
                {
                    // Ranges from 12371 up to 23700 share their bounds, so each frame in that span
                    // maps to exactly one caption, with no gap until 23701.
                    assist.text = "Next Part:\nSequential Steps\n\nConditional Steps\n\nRepeated Steps";
                }
                else if (14500 < framenow & framenow <= 15900)
                {
                   assist.text = "sequence, yanshi ";
                }
                else if (15900 < framenow & framenow <= 18900)
                {
                    assist.text = "conditional yanshi";
                }
                else if (18900 < framenow & framenow <= 22900)
                {
                    assist.text = "Repeated yanshi";
                }
                else if (22900 < framenow & framenow <= 23700)
                {
                    assist.text = "Iteration Varables: \nn. \n\ncheck\nchange\nMake sure finish the loop";
                }
                else if (24200 < framenow & framenow <= 24800)
                {
                    // Frames 24201–27300 are again contiguous. The gaps 23701–24200 and
                    // 27301–27500 show the summary caption.
                    assist.text = "Don't Worry";
                }
                else if (24800 < framenow & framenow <= 25200)
                {
                    assist.text = "Don't Worry \nDon't Panic";
                }
                else if (25200 < framenow & framenow <= 25700)
                {
                    assist.text = "Relax";
                }
                else if (25700 < framenow & framenow <= 27300)
                {
                    assist.text = "Take it easy";
                }
                else if (27500 < framenow & framenow <= 28300)
                {
                    assist.text = "Don't Try to Do It All Right Now";
                }
                else if (28600 < framenow & framenow <= 29000)
                {
                    assist.text = "Some of them are taught in Part 1";
                }
                else 
                {
                    // Summary caption for the second clip, shown in every gap, for frames up to
                    // 1000, and for everything after 29000.
                    assist.text = "This video's key point lists: \n1.Interactive Session\n2.Reserved Words\n3.Sentences\n4.Scripts\n5Sequence\n6Conditional\n7Repeated\n8.'Story'";
                }
            }
        }
    }
}
