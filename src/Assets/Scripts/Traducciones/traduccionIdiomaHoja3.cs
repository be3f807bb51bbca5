using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja3 : MonoBehaviour {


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
	public Text texto14GO;


	// Use this for initialization
	void Start () {
		if (!IdioEst.idiomaEsp) {
			texto1GO.text = "To Experiment";
			// The underscores and the \n draw a rule above the heading inside the same label, so
			// both have to stay in one string.
			texto2GO.text = "____________________\nSome things Mendel did not see:";
			texto3GO.text = "Test phenotypes (appearance)";
			texto4GO.text = "Test genotypes (genes)";
			texto5GO.text = "CROSS FREELY!";
			texto6GO.text = "Sex Determination";
			texto7GO.text = "Incomplete dominance\nCo-dominance";
			texto8GO.text = "Sex Linked Inheritance";
			texto9GO.text = "Multiple Alleles";
			texto10GO.text = "Linked Genes";
			texto11GO.text = "Linkage and Recombination";
			texto12GO.text = "Polygenic Traits";
			texto13GO.text = "Epistasis";
			texto14GO.text = "Lethal Genes";
		}
	}
}
