/*
 * In Start, when IdioEst.idiomaEsp is false, writes English text into the three Text fields of the
 * Third Law page that crosses two F1 mendelios.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja232 : MonoBehaviour
{
    public Text texto1GO;
    public Text texto2GO;
    public Text texto5GO;

    // Use this for initialization
    void Start()
    {

        if (!IdioEst.idiomaEsp)
        {
            texto1GO.text = "THIRD LAW";
            texto2GO.text = "So we're going to cross two mendelios children, that is, of the F1 generation";
            texto5GO.text = "Will grandchildren (F2 generation) come out with horn and myopic at the same time? Or having horn is linked to non-myopic?";

        }
    }
}
