/*
 * In Start, when IdioEst.idiomaEsp is false, writes the English explanation of dominance and the
 * Second Law. It fills six TextMesh labels and one UI Text field.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja224 : MonoBehaviour
{
    public TextMesh texto3DGO;
    public TextMesh texto3D2GO;
    public TextMesh texto3D3GO;
    /// <summary>
    /// Unlike on most pages, texto1GO to texto3GO here are TextMesh components, so they need
    /// TextMesh objects in the Inspector.
    /// </summary>
    public TextMesh texto1GO;
    public TextMesh texto2GO;
    public TextMesh texto3GO;
    public Text texto4GO;

    // Use this for initialization
    void Start()
    {

        if (!IdioEst.idiomaEsp)
        {
            // TextMesh does not wrap text, so every line break is set by an explicit newline. The
            // leading spaces indent the start of each paragraph.
            texto3DGO.text = "   Mendel assumed that, in the F1, the horn character had \nonly been masked (was \"recessive\") with respect \nto the other character (not horn) that it was \"dominant\".\n   Each being would have double information for each \ncharacter, that would not mix. He called these two variants \n(alleles) A and a. It is said that A dominates over a (A >a).";
            texto3D2GO.text = "MENDEL'S SECOND LAW: during the formation \nof the gametes, the alleles separate to reassemble\nrandomly when the zygote is formed.";
            texto3D3GO.text = "We already know how a single character is inherited.\nBut how are two inherited?\nLet's look at the Third Law...";

            texto1GO.text = "Now we cross \nthe F1 ones.";
            texto2GO.text = "The horn character reappears";
            // The 3:1 ratio comes from crossing Aa with Aa. Of the four combinations AA, Aa, aA
            // and aa, three carry A and show the dominant trait, and only aa shows the recessive
            // one.
            texto3GO.text = "F2 -> ratio 3:1";
            texto4GO.text = "SECOND LAW";

        }

    }
}
