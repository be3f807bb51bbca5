/*
 * Fills a set of UI Text labels, assigned in the Inspector, with an English account of Mendel's
 * pea work and the later history of genetics when IdioEst.idiomaEsp is false. All of this happens
 * once in Awake, so other scripts that read these labels in Start already see the English strings.
 * When the flag is true, nothing is assigned and each label keeps its scene text. Inside the
 * branch, every field it writes is dereferenced without a check, so an unassigned one throws a
 * NullReferenceException and stops the remaining assignments.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaMendelYMas : MonoBehaviour {


	/// <summary>
	/// texto1GO to texto4GO all receive the same heading string, so that title can appear on
	/// several labels at once.
	/// </summary>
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
	public Text texto25GO;

 
	// Use this for initialization
	void Awake () {

		// Only the false case is handled here, so with true this component changes nothing on
		// screen.
		if (IdioEst.idiomaEsp == false) {
			
			texto1GO.text = "Mendel and beyond ...";
			texto2GO.text = "Mendel and beyond ...";
			texto3GO.text = "Mendel and beyond ...";
			texto4GO.text = "Mendel and beyond ...";
			// The color, size and i tags are Unity rich-text markup. They render as styling only
			// when the Text component has rich text enabled, and show literally otherwise.
			texto5GO.text = "<color=#a52a2aff><size=50> Gregor Mendel </size></color> was born in the Austrian Empire in 1822. He was an augustinian catholic monk and abbot. He held several positions in scientific associations.\nHe published his works with <color=#a52a2aff><size=50> peas </size></color> ( scientific name: <i> Pisum sativum </i> ) in 1865. These works establish the three laws of inheritance to which we give his name and which lay the foundation of Genetics.\n";
			texto6GO.text = "\nDespite their importance, their works did not had much repercussion at the time. It is said that if Darwin, a contemporary of Mendel, had read these works, he might have developed a more fit evolution theory . Their studies were forgotten and were rediscovered at the beginning of the 20th century.\n\nIf you go to the main menu of this program you can study these simple laws and also see their interpretation in the light of current knowledge.\n";
			// Paragraph breaks are written as \n\n pairs inside one string, so this whole numbered
			// section, bullets included, lives in one label.
			texto7GO.text = "2. As you have seen, the laws he discovered are extremely simple in comparison, for example, with the mathematical knowledge of the time. We may wonder why they were not discovered many centuries before? The keys to his success were:\n\n- Use a suitable biological material: peas produce many offspring which allows statistical studies, grow quickly and can self-fertilize.\n\n- He studied traits with only two possible forms: this limits the variables to the minimum. smooth / rough peas; green / yellow peas; white / violet flower; puffed up / tight sheath; green / yellow sheath; axial / terminal flowers; long / short stem.\n\n- Studied a single character and when he understood how it is inherited, went on to study two. \n\n-He used purebreds in each character, as it was known that the grandchildren could present characteristics of the grandparents.\n\n";
			// The backslash-escaped quotes put literal double quotes into the displayed text.
			texto8GO.text = "3. You may not know of Mendel: \n\n- From some studies of Fisher, it was suspected that the data of Mendel were \"too accurate\". In addition, if the data obtained in the third law were certain, each gene studied would have to be in a different chromosome, and this is not the case. Nowadays it is considered that the criticisms are unfounded; moreover his laws are fully valid. \n\n- He dedicated ten years to the study of beekeeping. He also carried out meteorological studies.\n\n- He was a teacher of mathematics, physics and natural history in different centers.\n\n- Mendel analyzed 30 000 pea plants between 1856 and 1863.\n";
			texto9GO.text = "4.- Mendel's laws were forgotten for 35 years. Not even scientists that were contemporary to Mendel understood their importance. For example Nägeli, one of the most important botanists of the time, suggested to Mendel to try to apply his laws in the plant <I>Hieracium</i>.. This plant has a strange genetics so, even Mendel, believed that its laws were not of universal application.\n\n";
			// This and the short strings after it each hold one or two facts, so every label stays
			// small and can be placed on its own.
			texto10GO.text = "The laws were re-discovered about the year 1900 by Correns, of Vries and Tschermak independently.";
			texto12GO.text = "In 1905 Bateson coined the term \"genetic\": science that studies the traits inheritance.";
			texto13GO.text = "5.- Further development of genetics. Until the first decade of the twentieth century the question remained about the location of genes.";
			texto14GO.text = "At the beginning of the 20th century Morgan (Photo) and his team began the study of genetics systematically with the vinegar fly (<i> Drosophila melanogaster </i>). In 1910 they discovered sex-linked inheritance, ie to the X-chromosome, and the chromosomal basis of the linkage.";
			// The three paragraphs are split by \n\n, so they stack as separate blocks within the
			// single texto15GO label.
			texto15GO.text = "In 1913 Sturtevant builds the first genetic map (disposition of genes linearly on a chromosome). \n\nIn 1916 Bridges demonstrates definitively the chromosome theory of inheritance (genes are on chromosomes). \n\nAfter the discovery that DNA is the inheritance molecule, in the mid-20th century, genetics experience explosive growth.\n";
			// Only the label's text changes here; whatever action its button or object performs is
			// not affected by this script.
			texto25GO.text = "Go to Menu";

		}
	}
}
