using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja315Multialelismo : MonoBehaviour {


	public TextMesh texto3D1GO;
	public TextMesh texto3D2GO;
	public TextMesh texto3D3GO;
	public TextMesh texto3D4GO;
	public Text texto1GO;
	public Text texto2GO;

	// Use this for initialization
	void Start () {
		if (!IdioEst.idiomaEsp) {
			texto3D1GO.text = "Parents      Their cells";
			texto3D2GO.text = "meiosis        Gametes";
			texto3D3GO.text = "Zygotes";
			texto3D4GO.text = "Children      Their cells";
			// The order Z > V > L decides each heterozygote's colour: ZV shows blue and VL shows
			// green, since the allele earlier in that order wins.
			texto1GO.text = "It may happen that you have more than one allelic variant for a locus. For example, in the mendelio, the gene for eye color has three varieties: blue, green and yellow. And  Blue(Z) > Green(V) >Yellow(L). Thus, for example a heterozygote ZV would have blue eyes, one VL would have them green and one ZY, blues too. In this panel we will see the crossing ZV x LL and then, in the simulation the result of crossing their children.";
			texto2GO.text = "Now we will cross \nthese children";
		}
	}
}
