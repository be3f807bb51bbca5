using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja315GenesLetales : MonoBehaviour {



	public TextMesh texto3D2GO;
	public TextMesh texto3D3GO;
	public TextMesh texto3D4GO;
	public Text texto1GO;
	public Text texto2GO;
	// Use this for initialization
	void Start () {
		if (!IdioEst.idiomaEsp) {
			texto3D2GO.text = "meiosis\n\nGametes";
			texto3D3GO.text = "Zygotes";
			// The blank lines and trailing spaces set two captions apart inside one TextMesh, so
			// their spacing is part of the string.
			texto3D4GO.text = "Children       \n\n\ntheir cells";
			texto1GO.text = "  In mendelio \"to have no wings\" dominates on \"to have wings\", but \"to have no wings\" in duplicate (homozygous) means the death, that is to say that W (non-wings)> w (wings), but if W is duplicated (WW) causes death.\n\n  It is said that the gene \"non-wings\" is a lethal recessive gene because, although dominant for the trait it expresses, it causes death when the individual is homozygous for that trait.\n";
			texto2GO.text = "Let's simulate this\ncrossing.\nLook at the\nproportions.";
		}
	}
}
