/*
 * In Start, when IdioEst.idiomaEsp is false, writes four English captions for the First Law
 * crossing page. Otherwise the scene text stays.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja212 : MonoBehaviour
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
            texto1GO.text = "... and they decided to have children";
            // A run of spaces separates two captions within one label. Changing its length shifts
            // where the second caption falls.
            texto2GO.text = "Female with horn        Male without horn";
            texto3GO.text = "How will they be?";
            texto4GO.text = "FIRST LAW";
        }
       

    }
}
