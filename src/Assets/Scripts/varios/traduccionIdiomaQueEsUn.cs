/*
 * Puts English text on an information page: headings, long explanatory paragraphs, a row of
 * chromosome pair numbers, and labels that name genes beside chromosomes. The work happens in
 * Awake when IdioEst.idiomaEsp is false, so the English text is in place before any Start method
 * in the scene runs. When the value is true, the page keeps its authored text.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaQueEsUn : MonoBehaviour {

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
	public Text texto12GO;
	public Text texto13GO;
	public Text texto14GO;
	public Text texto15GO;
	public Text texto16GO;
	public Text texto17GO;
	public Text texto18GO;
	public Text texto19GO;
	public Text texto20GO;
	public Text texto21GO;
	public Text texto22GO;
	public Text texto23GO;
	public Text texto24GO;
	public Text texto25GO;
 
	// Use this for initialization
	void Awake () {
		if (IdioEst.idiomaEsp == false) {
			
			// The same heading is written into four separate components, so all four fields must
			// be assigned.
			texto1GO.text = "What is a mendelio";
			texto2GO.text = "What is a mendelio";
			texto3GO.text = "What is a mendelio";
			texto4GO.text = "What is a mendelio";
			// Uses Unity rich text tags: color tags tint key terms and <i> sets italics. They act
			// as styling only where the Text component has rich text enabled; otherwise the tags
			// appear as plain characters.
			texto5GO.text = "\nThe <color=#a52a2aff>scientific name </color>  of the mendelio is <i>Mendelius magnificus</i>, mammal of the family <i>Imposibilae</i>. Therefore his biology is similar to that of most mammals (although it lays eggs). For example, if you look at his<color=#a52a2aff>karyotype</color>  (ordered chromosomes) on the following pages, you will see that it is a <color=#a52a2aff>diploid</color>  being (it has two sets of chromosomes).\n\nTheir <color=#a52a2aff>sex determination</color>  is due to a pair of sex chromosomes, which are XX in the case of females, and XY in the case of males. That’s how it is in mammals, but in other animals is the other way round, as in birds. In other cases, the sex may be due to other factors, such as the incubation temperature of the egg.\n";
			// The spaces between the numbers set each number's horizontal position on one line.
			// The gaps are uneven, so any edit shifts the alignment of the row.
			texto6GO.text = "pair:     1              2            3         4        5           6         7        8       9     10 ";
			texto7GO.text = "MALE :";
			texto8GO.text = "FEMALE:";
			// The long run of \n leaves an empty vertical gap inside this paragraph before its
			// last sentences.
			texto9GO.text = "Here's her <color=#a52a2aff>karyotype</color>. It looks like the human one, but the mendelio has 11 pairs of chromosomes, instead of 23 pairs that the human has. \n\n\n\n\n\n\n\n\n\nOf course the chromosomes have no colors. The male karyotype only differs from the female in the last pair, the pair of <color=#a52a2aff>sex chromosomes</color>.\n";
			texto10GO.text = "Although mendelio has thousands of genes, here you can see where the ones we have studied in this program are located.";
			texto12GO.text = "← Horn";
			texto13GO.text = "← Myopia";
			texto14GO.text = "← Chest color";
			texto15GO.text = "← Wings";
			texto16GO.text = "← Tail";
			texto17GO.text = "← Incisors";
			texto18GO.text = "← Eyes color";
			// One label carries two arrows on two lines, so two genes are named at the same spot.
			texto19GO.text = "← Eyes shape\n← Claws";
			texto20GO.text = "← Horn Height I";
			texto21GO.text = "← Horn Height II";
			texto22GO.text = "← Side horns";
			// The \n breaks wrap this note into three short lines.
			texto23GO.text = "In this chromosome \nwe have not \nstudied genes.";
			texto24GO.text = "The origin of this species is uncertain. The latest research points to the possibility that it was created in a laboratory by a joker scientist who inserted into a poodle, monkey genes, lizard and a cousin of Móstoles. The first specimen was discovered by a subway watchman while trying to sneak without a ticket. The ticket seller took him to his house and tried to keep him as a pet because of its high intelligence. But because of mendelio's penchant of howling Julio Iglesias ' songs, he had no choice but to donate him to Science.\n\nHowever, the creator of this curious species considered using it as a model in his genetic experiments instead of humans. (which is to thank…)\n";
			texto25GO.text = "Go to Menu";



		}
	}

}
