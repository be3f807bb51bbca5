/*
 * In Start, when IdioEst.idiomaEsp is false, writes English text into nine Text fields that follow
 * chromosome counts from parents through gametes and fertilization to the child.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja243 : MonoBehaviour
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

    // Use this for initialization
    void Start()
    {

        if (!IdioEst.idiomaEsp)
        {
            texto1GO.text = "...with chromosomes";
            texto2GO.text = "  When gametes are formed (egg and sperm) each gamete is left with a single set of chromosomes thanks to the process of meiosis.\n  Homologous chromosomes separate. \n  By joining egg and sperm, in fertilization, the normal number of chromosomes is recovered.\n";
            // 22 is 11 pairs times two. Meiosis halves it to 11 in each gamete, as in texto5GO and
            // texto6GO, and fertilization restores 11 + 11 = 22 in the zygote and the child.
            texto3GO.text = "Male\n22 chromosomes \nper cell.";
            texto4GO.text = "Female\n22 chromosomes \nper cell.";
            texto5GO.text = "Sperm (gamete)\n11 chromosomes";
            texto6GO.text = "Egg (gamete)\n11 chromosomes";
            texto7GO.text = "Fertilization";
            texto8GO.text = "Zygote\n22 chromosomes";
            texto9GO.text = "Child\n22 chromosomes \nper cell.";

        }
    }
}
