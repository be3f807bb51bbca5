/*
 * Fills a page of menu entries and information panels with English text in Start when
 * IdioEst.idiomaEsp is false. UI Text fields hold the short button captions. Four TextMesh fields
 * hold the longer panel texts, which use \n to break lines. Nothing is read back; each assignment
 * only replaces text.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja5 : MonoBehaviour
{

    public Text texto1GO;
    public Text texto2GO;
    public Text texto3GO;
    public Text texto4GO;
    public Text texto5GO;
    public Text texto6GO;
    public Text texto7GO;
    public Text texto8GO;
    public Text texto9GO;
    /// <summary>
    /// Fields whose names contain "3d" are TextMesh components. They are declared in among the UI
    /// Text fields, and the numbering has gaps.
    /// </summary>
    public TextMesh texto103dGO;
    public Text texto12GO;
    public TextMesh texto133dGO;
    public TextMesh texto143dGO;
    public TextMesh texto153dGO;
    public Text texto16GO;
    public Text texto17GO;
    public Text texto18GO;
    public Text texto19GO;
    public Text texto20GO;

    // Use this for initialization
    void Start()
    {
        if (IdioEst.idiomaEsp == false)
        {

            texto1GO.text = "What is a mendelio and karyotype";
            texto2GO.text = "How a mendelio is formed. Mitosis and meiosis";
            texto3GO.text = "Mendel and beyond";
            texto4GO.text = "Guided practices to download";
            texto5GO.text = "Genetics problems and solutions";
            texto6GO.text = "Bibliography";
            texto7GO.text = "About";
            texto8GO.text = "Teacher";
            texto9GO.text = "Practices";
            // The two \n after the heading leave a blank line between it and the body. The later
            // \n breaks set where each line ends in the panel.
            texto103dGO.text = "PRACTICES\n\n11 Self-guided practice scripts \nto perform with this program. \nCan be done in the classroom or at home.";
            texto12GO.text = "Pdf Problems";
            texto133dGO.text = "PROBLEMS\n\nWe present 29 solved problems of \nMendelian and non-Mendelian traits.\n";
            texto143dGO.text = "BIBLIOGRAPHY\nYou can find information in the books of secondary \neducation and Baccalaureate, but here are some others.\n";
            // Starts with two empty lines, which push the book list down inside its own text
            // block. Each entry then ends with \n so it sits on its own line.
            texto153dGO.text = "\n\nPrinciples of Genetics. Snustad, Simmons. 2011. Ed. John Wiley and Sons\nCampbell Biology. Urry, Cain, Wasserman, Minorsky, Reece. 2016. Pearson.\nHuman Molecular Genetics. Strachan, Read. 2011. Garland Science\nMolecular Biology of the Cell. Alberts. 2017. Garland Science.\n";
            // Credit and contact details are split with \n so each piece sits on its own line in
            // the label.
            texto16GO.text = "Author: Alex Sample\n\nA professor at the \nExample School\nMadrid\nSpain\n";
            texto17GO.text = "www.teacher-site.example\n\ncontact@teacher-site.example\nPlease, in the email \nsubject put\n \"Mendelius Genética\"\n";
            texto18GO.text = "©\nAlex Sample\n\n\n\n2017";
            texto19GO.text = "EVERYTHING ELSE";
            texto20GO.text = "Acknowledgements";

        }
    }
}
