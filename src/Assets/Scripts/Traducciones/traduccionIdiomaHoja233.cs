/*
 * In Start, when IdioEst.idiomaEsp is false, writes English text into three TextMesh labels and
 * four UI Text fields for the Third Law breeding page.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja233 : MonoBehaviour
{
    public TextMesh texto3DGO;
    public TextMesh texto3D2GO;
    public TextMesh texto3D3GO;
    public Text texto1GO;
    public Text texto2GO;
    public Text texto3GO;
    public Text texto5GO;
    public Text texto6GO;

    // Use this for initialization
    void Start()
    {

        if (!IdioEst.idiomaEsp)
        {

            texto3DGO.text = "Call them";

            texto3D2GO.text = "See Parents";

            // Explicit newlines set the line breaks, because TextMesh does not wrap.
            texto3D3GO.text = "All possible combinations appear. \nThat is to say, the horn does not \ninfluence the myopia or vice versa.";

            texto2GO.text = "THIRD LAW";
            texto3GO.text = "Raise more";



            texto5GO.text = "Phenotypes";
            texto6GO.text = "Genotypes";



        }


    }
}
