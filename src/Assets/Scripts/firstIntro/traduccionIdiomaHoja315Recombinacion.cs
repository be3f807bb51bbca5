/*
 * Replaces the text of one page's 3D title and eighteen UI labels with English strings when the
 * shared IdioEst.idiomaEsp value is false. When it is true nothing is written, and each component
 * keeps the text it was given in the scene. The value is read only once, in Start, so this page
 * does not follow a later change to it.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja315Recombinacion : MonoBehaviour {

	/// <summary>
	/// A TextMesh rather than a UI Text, so it is drawn as a mesh in the world. Both types expose a
	/// settable text string, which is all this script uses.
	/// </summary>
	public TextMesh texto3DGO;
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
	public Text texto15GO;
	public Text texto16GO;
	public Text texto17GO;
	public Text texto18GO;
 
	// Use this for initialization
	void Start () {
		// Every field below must be assigned in the Inspector. An empty one throws a
		// NullReferenceException on its line, and the assignments after it are skipped, so the
		// page ends up half in each language.
		if (IdioEst.idiomaEsp == false) {

			texto3DGO.text = "Parents and their cells";
			texto1GO.text = "In the section \"Linked genes\" we saw that the genes that are on the same chromosome are inherited linked. Whereas if they are on different chromosomes they are inherited independently (see 3rd Law).";
			texto2GO.text = "In the 3rd Law";
			texto3GO.text = "Linked genes";
			texto4GO.text = "In reality what is happening is that during meiosis, where gametes are formed, the chromosomes exchange pieces between them. As a result, genes that were linked separate and give rise to recombinant gametes, that contain unexpected combination of genes (Ab and bA). In addition, if the genes are quite separate in the chromosome, the probability of recombination is higher and the results can be similar to those of the 3rd law.";
			texto5GO.text = "recombinant";
			// Each \n starts a new line, and a doubled \n leaves a blank line between paragraphs.
			// The escaped quotes show up literally in the label.
			texto6GO.text = "In mendelio: \n\"feline eye\"> \"round eye\" \n\"claws\"> \"no claws\". \n\nAnd both genes are on the same chromosome. The more separated they are, the more likely they are to exchange pieces   when gametes are formed and unexpected gametes appear.\n\nWe will observe the results choosing the frequency at which the chromosomes exchange pieces and therefore recombinant gametes appear.";
			texto7GO.text = "F 1\nGeneration\n";
			texto8GO.text = "Now every possible chromatid (FG, fG, Fg, fg) will lead to a different gamete.";
			texto9GO.text = "Slide, when you want, to choose the frequency of the recombinant gametes.";
			texto10GO.text = "Recombination frequency";
			texto11GO.text = "Here we have the eggs and sperm of two mendelios, male and female, of the F1. Now we're going to combine them to get the mendelios of the next generation (F2).\nAttention to the proportions of zygotes that form of each type according to the proportions of gametes.\n";
			texto12GO.text = "¡ To simulate !";
			texto13GO.text = "If you slide to the left you will see, at the end, proportions as if they were fully linked, and if you slide to the right you will see proportions as were obtained on the 3rd law (independent).";
			texto14GO.text = "proportions";
			// The last four labels each split one combination of two traits over two lines with
			// \n, one trait per line.
			texto15GO.text = "Feline Eye\nClaws";
			texto16GO.text = "Feline Eye\nNo Claws";
			texto17GO.text = "Round Eye\nClaws";
			texto18GO.text = "Round Eye\nNo Claws";
		}
	}
}
