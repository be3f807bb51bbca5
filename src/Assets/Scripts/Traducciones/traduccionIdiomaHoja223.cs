/*
 * In Start, when IdioEst.idiomaEsp is false, writes English text into three TextMesh labels and
 * five UI Text fields for the Second Law breeding page. This class has no texto4GO field.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja223 : MonoBehaviour
{
    public TextMesh texto3DGO;
    public TextMesh texto3D2GO;
    public TextMesh texto3D3GO;
    public Text texto1GO;
    public Text texto2GO;
    public Text texto3GO;
    public Text texto5GO;
    public Text texto6GO;
    public Text texto7GO;
    public Text texto8GO;

    // Use this for initialization
    void Start()
    {

        if (!IdioEst.idiomaEsp)
        {
            texto3DGO.text = "Call them";
            texto3D2GO.text = "See Parents";
            // The line break splits the observation over two lines on the 3D label.
            texto3D3GO.text = "Curious: some grandchild came out with horn. \nThe grandmother's horn has reappeared!";

            texto1GO.text = "Female without horn      Male without horn";
            texto2GO.text = "SECOND LAW";
            texto3GO.text = "Raise more";
            texto5GO.text = "Phenotypes";
            texto6GO.text = "Genotypes";

        }

    }
}
