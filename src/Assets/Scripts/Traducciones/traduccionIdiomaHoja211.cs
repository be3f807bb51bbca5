/*
 * In Start, when IdioEst.idiomaEsp is false, writes English story text for the opening of the
 * First Law into three Text fields. The other fields are left unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja211 : MonoBehaviour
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
            // The double newlines split the story into three separate paragraphs.
            texto2GO.text = "Once upon a time ...there were two races of mendelios. \n\nA race had horns and the other didn't. \n\nA lucky day a mendelio (boy) without horn encountered a mendelia (girl) with horn.";
            texto3GO.text = "Mendelios wear bow tie \n\nand mendelias wear necklace";

        }
    }
}
