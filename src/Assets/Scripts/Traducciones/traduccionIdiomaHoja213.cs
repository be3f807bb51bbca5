/*
 * In Start, when IdioEst.idiomaEsp is false, writes English text into three 3D TextMesh labels and
 * six UI Text fields for the First Law breeding page.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja213 : MonoBehaviour
{
    /// <summary>
    /// These three are TextMesh components, not UI Text, so their Inspector slots need objects that
    /// carry a TextMesh.
    /// </summary>
    public TextMesh texto3DGO;
    public TextMesh texto3D2GO;
    public TextMesh texto3D3GO;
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

            // The three newlines leave an empty gap between the two parts of this label.
            texto3DGO.text = "Call them\n\n\nto arrange";
            texto3D2GO.text = "See Parents";
            texto3D3GO.text = "Surprising! All have \ncome out the same, WITHOUT horn.";

            texto1GO.text = "Female with horn      Male without horn";
            texto2GO.text = "FIRST LAW";
            texto3GO.text = "Raise more";
            texto4GO.text = "PARENTS";
            texto5GO.text = "Phenotypes";
            texto6GO.text = "Genotypes";

        }

    }
}
