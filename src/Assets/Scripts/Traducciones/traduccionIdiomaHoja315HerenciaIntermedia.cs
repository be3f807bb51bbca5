using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja315HerenciaIntermedia : MonoBehaviour {



	public TextMesh texto3D1GO;
	public TextMesh texto3D2GO;
	public TextMesh texto3D3GO;
	public TextMesh texto3D4GO;
	public Text texto1GO;
	public Text texto2GO;

	// Use this for initialization
	void Start () {
		if (!IdioEst.idiomaEsp) {
			// Each TextMesh string holds two captions separated by spaces, so the gap between them
			// depends on the number of spaces and on the font.
			texto3D1GO.text = "Parents      Their cells";
			texto3D2GO.text = "meiosis        Gametes";
			texto3D3GO.text = "fertilization  Zygote";
			texto3D4GO.text = "Children      Their cells";
			// As this text explains, red K and yellow Q crossed give KQ offspring, which show
			// orange rather than either parent's colour.
			texto1GO.text = "  In the traits studied by Mendel, a variant or allele (A), dominates over another (a): A>a . However, there are traits in which one allele does not dominate over the other but instead the hybrid or heterozygote shows an intermediate phenotype (appearance). \n\n  In mendelio the color of the chest shows INCOMPLETE DOMINANCE. The red color K does not dominate over the yellow Q: the hybrid KQ expresses an orange color. There are other characters, which shows CO-DOMINANCE. That means the hybrid shows the two phenotypes at the same time, so if in the chest color would have co-dominance we will see red and yellow spots (not orange).\n  Let's see what happens when crossing homozygous red and yellow, and then we will simulate in the crossing of the children.";
			texto2GO.text = "Now we will cross these children between them";
		}
	}
}
