/*
 * In Start, when IdioEst.idiomaEsp is false, writes the English welcome page into eight UI Text
 * fields. When the flag is true, the text in the scene stays as is.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja1 : MonoBehaviour
{
    public Text texto1GO;
    public Text texto2GO;
    public Text texto3GO;
    public Text texto4GO;
    public Text texto5GO;
    public Text texto6GO;
    public Text texto7GO;
    public Text texto8GO;

    void Start()
    {

        if (!IdioEst.idiomaEsp)
        {
            texto1GO.text = "Welcome to";
            texto2GO.text = "Here you will learn how the characteristics of parents are inherited to children. That is, the basis of genetics.";
            // Four color spans highlight the section names in one shared color. These need Rich
            // Text enabled on the component.
            texto3GO.text = "You can start with the <color=#9D0000FF> Mendel's Laws. </color>\nThen you can experience for yourself in <color=#9D0000FF> To experiment. </color>\nWhen you understand the laws of inheritance you can play with the <color=#9D0000FF>Games! </color>\nThere are also many interesting things for you in <color=#9D0000FF>Everything else. </color>\n";
            // Fields 4 to 7 are given empty strings, so in the English layout these labels show
            // nothing.
            texto4GO.text = "";
            texto5GO.text = "";
            texto6GO.text = "";
            texto7GO.text = "";
            texto8GO.text = "If at any point you do not know how to continue, press the green arrow:";

        }
           

    }
}
