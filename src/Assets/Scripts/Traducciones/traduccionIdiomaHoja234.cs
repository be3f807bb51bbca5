/*
 * In Start, when IdioEst.idiomaEsp is false, writes the English conclusion and statement of the
 * Third Law into four Text fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja234 : MonoBehaviour
{
    public Text texto1GO;
    public Text texto2GO;
    public Text texto3GO;
    public Text texto4GO;

    // Use this for initialization
    void Start()
    {

        if (!IdioEst.idiomaEsp)
        {
            texto1GO.text = "THIRD LAW";
            texto2GO.text = "Indeed, the horn character is inherited independently from the myopia character. In this way you can find all the possible combinations. In other words, \"no horn\" is not linked to \"myopia\".";
            // The statement of the law sits in its own label, separate from the explanation in
            // texto2GO.
            texto3GO.text = "THIRD LAW: The characters are inherited independently through the generations, grouping randomly in the offspring.";
            texto4GO.text = "In the next panel you will see an explanation of how the characters and their proportions are distributed.";

        }
    }
}
