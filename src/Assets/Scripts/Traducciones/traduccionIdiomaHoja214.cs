/*
 * In Start, when IdioEst.idiomaEsp is false, writes the English conclusion of the First Law into
 * six Text fields. It also writes the statement of the law and the captions that label the P and
 * F1 generations.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja214 : MonoBehaviour
{
    public Text texto1GO;
    public Text texto2GO;
    public Text texto3GO;
    public Text texto4GO;
    public Text texto5GO;
    public Text texto6GO;
    public Text texto7GO;
    public Text texto8GO;

    // Use this for initialization
    void Start()
    {

        if (!IdioEst.idiomaEsp)
        {
            texto1GO.text = "FIRST LAW";
            texto2GO.text = "Yes, they all came out without horn, like one of their parents.\nAt the moment, we don't know why.\nBut as a conclusion here we have Mendel's First Law:";
            texto3GO.text = "MENDEL'S FIRST LAW: When you cross two purebreds beings for a character (horn), all children are equal among themselves and also equal to one of their parents.";
            texto4GO.text = "That easy! Let's go for the following laws:";
            // Runs of spaces place the two generation names within one line. texto7GO uses the
            // same approach for three phenotype captions.
            texto5GO.text = "Generation P               Generation F 1";
            texto7GO.text = "With horn               Without horn           Without horn";

        }

    }
}
