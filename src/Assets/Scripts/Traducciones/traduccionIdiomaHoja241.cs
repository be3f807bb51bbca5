/*
 * In Start, when IdioEst.idiomaEsp is false, writes English text into seven Text fields for the
 * page that links genes to chromosomes.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja241 : MonoBehaviour
{
    public Text texto1GO;
    public Text texto2GO;
    public Text texto3GO;
    public Text texto4GO;
    public Text texto5GO;
    public Text texto6GO;
    public Text texto7GO;

    // Use this for initialization
    void Start()
    {

        if (!IdioEst.idiomaEsp)
        {
            texto1GO.text = "...with chromosomes";
            // This is nearly the same gene list as texto18GO in traduccionIdiomaComoSeForma, but
            // without the final newline.
            texto2GO.text = "Gene 1 → \nGene 2 →\nGene 3 → \netc.";
            // Double newlines separate three paragraphs, and two leading spaces indent each one.
            texto3GO.text = "  Mendel did not know that the characters (genes) that he was studying were located in the chromosomes of the cell nucleus. \n\n  Chromosomes are particles that can be seen under the microscope. Its most important component, the ADN, is who carries the information. \n\n  With this knowledge, we would be able to explain Mendel the laws that he himself discovered.\n";
            texto4GO.text = "Cell";
            texto5GO.text = "Nucleus";
            texto6GO.text = "Chromosome";
            texto7GO.text = "DNA";
        }

    }
}
