using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja315Epistasia : MonoBehaviour {

	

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

	// Use this for initialization
	void Start () {
		if (!IdioEst.idiomaEsp) {
			texto1GO.text = "P Generation";
			texto2GO.text = "  Epistasis occurs when a gene masks the phenotypic expression of another gene nonallelic. In mendelio, the presence of the gene \" Heart shaped tail\"(R) prevents the expression of the gene \"incisors\" (I). In this way the RR or Rr, in addition to the heart shaped tail tip, they will never have incisors. Only the rr, if they have any I capital letter will have incisors.\n\n  This alters the typical proportion 9:3:3:1 of the third law in F2, and in this case appears a proportion 12:3:1. There are other types of epistasis.\n";
			texto3GO.text = "F 1\nGeneration";
			texto4GO.text = "The F1 individuals do not manifest the I, that is to say that they do not have horns because the R prevents it.";
			texto5GO.text = "Here we have the eggs and sperm of two mendelios, male and female, of the F1. Now we're going to combine them to get the mendelios of the next generation (F2).";
			texto6GO.text = "count:";
			texto7GO.text = "¡ To simulate !";
			// The three result captions match the three classes of that ratio: heart without
			// incisors, incisors, and neither.
			texto8GO.text = "Heart\nNo incisors";
			texto9GO.text = "No heart\n* INCISORS *";
			texto10GO.text = "No heart\nNo incisors";
		}
	}
}
