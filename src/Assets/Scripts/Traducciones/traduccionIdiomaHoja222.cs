/*
 * In Start, when IdioEst.idiomaEsp is false, writes six English labels for the page that sets up
 * crossing two F1 mendelios.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja222 : MonoBehaviour
{
    public Text texto1GO;
    public Text texto2GO;
    public Text texto3GO;
    public Text texto4GO;
    public Text texto5GO;
    public Text texto6GO;

    // Use this for initialization
    void Start()
    {

        if (!IdioEst.idiomaEsp)
        {

            texto1GO.text = "SECOND LAW";
            // Here Generation P and Generation F 1 are two separate labels, not one line spaced
            // apart.
            texto2GO.text = "Generation P";
            texto3GO.text = "Generation F 1";
            texto4GO.text = "So we're going to cross two children mendelios, in other words of the F1 generation:";
            texto5GO.text = "Female without horn    Male without horn";
            texto6GO.text = "Will grandchildren come out with horns?";

        }

    }
}
