/*
 * In Start, when IdioEst.idiomaEsp is false, writes the English opening of the Second Law into
 * five Text fields. The page recaps the First Law result.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja221 : MonoBehaviour
{
    public Text texto1GO;
    public Text texto2GO;
    public Text texto3GO;
    public Text texto4GO;
    public Text texto5GO;

    // Use this for initialization
    void Start()
    {

        if (!IdioEst.idiomaEsp)
        {

            texto1GO.text = "SECOND LAW";
            texto2GO.text = "You've already seen the first law: when you crossed a mendelio without horn, with a mendelia with horn, all the children came out without horn.";
            // This string and the next match texto7GO and texto5GO in traduccionIdiomaHoja214. A
            // wording change in one should be copied to the other.
            texto3GO.text = "With horn               Without horn           Without horn";
            texto4GO.text = "Generation P               Generation F 1";
            texto5GO.text = "But... What has happened with the information to have horn? Gone forever?";

        }
    }
}
