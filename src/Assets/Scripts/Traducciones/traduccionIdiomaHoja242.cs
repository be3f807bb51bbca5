/*
 * In Start, when IdioEst.idiomaEsp is false, writes English text into four Text fields about how
 * genes are arranged on homologous chromosome pairs.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja242 : MonoBehaviour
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

            texto1GO.text = "...with chromosomes";
            // The figure of 11 pairs here matches the counts of 22 and 11 used in
            // traduccionIdiomaHoja243.
            texto2GO.text = "  The genes (information for each character) are arranged linearly in the chromosomes. The mendelios have 11 pairs of chromosomes per cell. \n\n  As we see, in a pair of chromosomes (homologous) there is information for the same characters although that information could be different. ";
            texto3GO.text = "Genes arranged linearly";
            // Labels for eleven pairs, 1 to 10 and XY, are placed by runs of spaces. Their spacing
            // sets where each number falls along the line.
            texto4GO.text = "pair:    1              2            3         4        5           6         7        8       9     10       XY";

        }
    }
}
