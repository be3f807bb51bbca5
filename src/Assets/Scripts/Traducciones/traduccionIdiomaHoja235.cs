/*
 * In Start, when IdioEst.idiomaEsp is false, writes the English walk-through of the Third Law into
 * thirteen Text fields. It goes from the purebred P generation through the F1 gametes to the
 * 9:3:3:1 count in F2.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja235 : MonoBehaviour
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
    public Text texto10GO;
    public Text texto11GO;
    public Text texto12GO;
    public Text texto13GO;

    // Use this for initialization
    void Start()
    {

        if (!IdioEst.idiomaEsp)
        {

            texto1GO.text = "THIRD LAW";
            texto2GO.text = "P Generation";
            //P GENERATION
            texto3GO.text = "We will explain in detail. \nWe cross, at the beginning, two purebreds for two characters.";
            texto4GO.text = "F 1 Generation";
            // Each purebred parent makes only one gamete type, AABB giving AB and aabb giving ab.
            // So every F1 child gets one of each: AaBb.
            texto5GO.text = "The gametes (egg cells and sperm cells) of parents carry AB or ab. \nSo the children (F 1) are necessarily, all, AaBb.";
            // An AaBb parent makes four gamete types: AB, Ab, aB and ab. Four egg types times four
            // sperm types gives the 16 cells of the F2 grid.
            texto6GO.text = "The mendelios of the F1 generation produce 4 possible gametes, that can be eggs or sperms. When crossing each other the F1 mendelios, 16 (4x4) combinations will appear in the next generation (F2).";
            texto7GO.text = "Here we have the eggs and sperm of two mendelios, male and female, of the F1. Now we're going to combine to give us the mendelios of the next generation (F2).";
            texto8GO.text = "When counting:";
            // Spaces before each colon line up the counts. The four counts sum to 16: 9 have at
            // least one A and one B, 3 have A with bb, 3 have aa with B, and 1 is aabb.
            texto9GO.text = "No horn, myopic           :9";
            texto10GO.text = "No horn, No myopic      :3";
            texto11GO.text = "Horn, myopic               :3";
            texto12GO.text = "Horn, No myopic            :1";
            texto13GO.text = "This proportion 9:3:3:1 is the one to be expected if these characters are inherited independently. And this is the proportion that Mendel observed in practice. So, for example, capital A is not linked  to the capital B, as it might seem to see the P generation.";


        }

    }
}
