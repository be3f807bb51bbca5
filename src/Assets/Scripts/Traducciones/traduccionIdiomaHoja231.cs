/*
 * In Start, when IdioEst.idiomaEsp is false, writes the English opening of the Third Law into
 * seven Text fields. The page sets the purebred parents AABB and aabb against their AaBb children.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja231 : MonoBehaviour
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
            texto1GO.text = "THIRD LAW";
            texto2GO.text = "  With the 1st and 2nd laws we already know how it is inherited a character. But: how are two characters inherited simultaneously? What happens if we look at the horn and the myopia?  \n  It seems the question has no difficulty. But let's see that a doubt arises:";
            texto3GO.text = "If at first we cross these purebreds:";
            // Runs of spaces place each genotype under its phenotype: AABB under the first parent
            // and aabb under the second.
            texto4GO.text = "No horn/myope         With horn/non myopic\n         AABB                               aabb";
            texto5GO.text = "No horn/myopic\n          AaBb\n";
            texto6GO.text = "The children come out according to the 1st law:";
            // Each 25% is the Second Law's 3:1 ratio applied to one character alone: one F2
            // offspring in four shows the recessive form of that character.
            texto7GO.text = "According to the second law, when crossing the F1 ones, in F2 there will be 25% non-myopic and 25% with horn. \n\nBut: will they be the same individuals those who are non-myopic and with horn? \n\nOr will there be for example myopic individuals with horn? Let's see it.\n";

        }
    }
}
