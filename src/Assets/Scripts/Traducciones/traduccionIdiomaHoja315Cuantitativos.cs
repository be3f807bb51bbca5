using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja315Cuantitativos : MonoBehaviour {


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


	// Use this for initialization
	void Start () {
		if (!IdioEst.idiomaEsp) {
			texto1GO.text = "P Generation";
			// The scoring in this text: each capital among M and N adds one point, so mmnn counts
			// 0 and MMNN counts 4, which matches the 0 to 4 Capitals captions set below.
			texto2GO.text = "Some traits do not depend on a pair of genes in a locus of a chromosome, but they depend on several loci that can be even in distinct chromosomes. This is polygenic inheritance and these traits are called quantitative traits. In addition the environment usually influences a lot on these traits.\n\nAs an example, here is the length of the upper horns in mendelio: in this case each gene in capital letters gives \"a point\" of horn length. Thus mmnn gives very short horns, but MMNN gives them very long.\n";
			texto3GO.text = "F 1\nGeneration";
			texto4GO.text = "F 1 individuals are equal and have medium-sized horns, but they produce 4 types of different gametes.";
			texto5GO.text = "Here we have the eggs and sperm of two mendelios, male and female, of the F1. Now we're going to combine them to get the mendelios of the next generation (F2).";
			texto6GO.text = "We are going to simulate. \nLook at the proportions";
			texto7GO.text = "count:";
			// Five count labels cover every possible number of capitals in a four-letter genotype,
			// from 0 up to 4.
			texto8GO.text = "0 Capitals";
			texto9GO.text = "1 Capitals";
			texto10GO.text = "2 Capitals";
			texto11GO.text = "3 Capitals";
			texto12GO.text = "4 Capitals";
		}
	}
}
