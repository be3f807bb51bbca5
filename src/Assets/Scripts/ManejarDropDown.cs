/*
 * Drives an in-game genetics glossary: a Unity Dropdown lists terms, and picking one shows a panel
 * whose Text holds that term's definition. Start resets the selection to the header entry,
 * subscribes ProcesaMenu to the Dropdown's value changes, hides the panel and, when
 * IdioEst.idiomaEsp is false, replaces the options with English labels. After that, every
 * selection change runs ProcesaMenu. It shows or hides the panel, plays a short click for real
 * terms, and picks a definition by the selected index from one of two switch blocks, English or
 * Spanish. The scheme rests on option order: index 0 is the header, and each later index must line
 * up with the case of the same number in the active language block.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour placed on a scene object. Start and ProcesaMenu use the three public references
/// below directly with no null checks, so all three must be assigned in the Inspector or the first
/// access throws.
/// </summary>
public class ManejarDropDown : MonoBehaviour {

	/// <summary>
	/// The Dropdown whose selected index drives everything. Index 0 is the header entry that closes
	/// the panel, and indices 1 to 44 are glossary terms that open it.
	/// </summary>
	public Dropdown menu;
	/// <summary>
	/// The definition panel, shown for any nonzero selection and hidden for index 0. It is forced
	/// hidden in Start, whatever its active state in the scene.
	/// </summary>
	public GameObject panelDiccionarioGO;
	/// <summary>
	/// The Text inside the panel that receives the definition for the current index. Every call to
	/// ProcesaMenu overwrites it, including calls for index 0 while the panel is hidden.
	/// </summary>
	public Text textoDelPanelDiccionarioGO;

    public AudioSource audiosc;
	
	/// <summary>
	/// Unity calls this once before the first frame. The selection is reset before the listener is
	/// attached, so the reset cannot trigger ProcesaMenu, its panel toggle or its click sound.
	/// </summary>
	void Start () 
	{
        
        // Assigning value through the property raises onValueChanged whenever the value actually
        // changes, which is harmless here only because no listener is attached yet.
        menu.value = 0; // Para que en la escena siempre sea 0 por defecto (texto inicial)
		// The anonymous delegate ignores the int that Unity passes and forwards the Dropdown
		// itself. Every later change goes through ProcesaMenu, whether the user makes it or code
		// assigns menu.value.
		menu.onValueChanged.AddListener(delegate {
			ProcesaMenu(menu);
		});

		// Hidden explicitly because the selection was forced to 0 without calling ProcesaMenu, so
		// nothing else would close a panel left active in the scene.
		panelDiccionarioGO.SetActive(false);

		// English mode rebuilds the option list. In Spanish mode the Dropdown keeps the options it
		// was given in the scene, and the Spanish switch in ProcesaMenu relies on those options
		// following its own case order.
		if (!IdioEst.idiomaEsp) 
		{
			// Clearing first keeps the English labels from being appended after the scene's
			// options, which would push every English term past index 44. Editing the list this
			// way leaves value untouched, so the selection stays 0 and no change event fires.
			menu.options.Clear();
			// Position in this array is the contract with the English switch: entry 0 is the
			// header, and entry n must name the term that case n describes. For example, "LOCUS"
			// sits at index 31, and case 31 writes the LOCUS definition. The array holds 45
			// entries, which covers cases 0 through 44. Adding, removing or reordering a label
			// without doing the same to the cases makes every later label show a neighbour's
			// definition.
			string[] alfabeto = { "DICTIONARY", 
					"ALLELE",
					"AUTOSOMES",
					"BACKCROSS",
					"CHARACTER OR TRAIT",
					"CHROMATID",
					"CHROMOSOME THEORY",
					"CHROMOSOME",
					"CROSSOVER",
					"DIPLOID",
					"DNA",
					"DOMINANT",
					"EPISTASIS",
					"GAMETES",
					"GENE",
					"GENETICS",
					"GENOTYPE",
					"HAPLOID",
					"HETEROCHROMOSOME",
					"HETEROZYGOTE",
					"HETEROZYGOUS",
					"HOMOLOGOUS",
					"HOMOZYGOTE",
					"HOMOZYGOUS",
					"HYBRID",
					"INCOMPLETE DOMINANCE",
					"KARYOTYPE",
					"LAWS",
					"LETHAL",
					"LINKAGE",
					"LOCI",
					"LOCUS",
					"MEIOSIS",
					"MENDEL",
					"MITOSIS",
					"MULTIPLE  ALLELISM",
					"MUTATION",
					"PHENOTYPE",
					"POLYGENIC TRAIT",
					"PUREBRED",
					"RECESSIVE",
					"RECOMBINATION",
					"SEX-LINKED TRAIT",
					"SPECIES",
					"TRAIT OR CHARACTER",
					};
		    
			// Copies the labels in array order, so option index equals array index. With 45
			// labels, i runs from 0 to 44.
			for (int i = 0; i < alfabeto.Length; i++) 
			{
				// Only the caption text is set, and each label becomes one new option at the end
				// of the list.
				menu.options.Add (new Dropdown.OptionData () { text = alfabeto [i] });
			}
			// Needed because the caption on screen was drawn from the old options. Refreshing
			// makes it show the label at the current value, index 0, which is "DICTIONARY".
			menu.RefreshShownValue ();
		}
		
	}
	
	/// <summary>
	/// Runs on every value change registered in Start. It reads the selection from the menu field,
	/// settles panel visibility and the click sound first, then writes the definition for that same
	/// index into the panel's Text.
	/// </summary>
	void ProcesaMenu(Dropdown mDropdown)
	{


		// Any index other than 0 counts as a term here, including an index above 44, which then
		// gets the marker text from a default branch below.
		if (menu.value != 0) {//Si se ha seleccionado una palabra, se abre el panel
						panelDiccionarioGO.SetActive (true);
            // A fresh AudioSource is added to this GameObject on each term selection rather than
            // reusing one. Quick successive picks therefore each get their own source, and their
            // clicks can overlap.
            AudioSource soundButton = this.gameObject.AddComponent<AudioSource>();
            // The clip is looked up by name under a Resources folder on every call rather than
            // cached. Resources.Load returns null when no asset has that name, and the as cast
            // also gives null when the asset is not an AudioClip.
            soundButton.clip = Resources.Load("botonPulsado") as AudioClip;
            // Volume is on a 0 to 1 scale, so 0.1 plays the click at a tenth of full level.
            soundButton.volume = 0.1f;
            soundButton.Play();                
            // Destroys only the AudioSource component, not the GameObject, half a second after it
            // starts. Any part of the clip longer than 0.5 seconds is cut off when the component
            // goes, and repeated picks never leave a pile of sources behind.
            Destroy(soundButton, 0.5f);
		} 
		else 
		{
						// Index 0, the header, closes the panel with no sound.
						panelDiccionarioGO.SetActive (false);
		}

		// The language flag is read again here rather than remembered from Start. The labels built
		// in Start and the definitions chosen below match only while IdioEst.idiomaEsp keeps the
		// value it had when Start ran.
		if (!IdioEst.idiomaEsp) {
			// Each case number is the option index from the English label array. For example,
			// picking HOMOZYGOUS gives value 23, which lands on case 23.
			switch(menu.value){
			// Index 0 writes a placeholder sentence. The panel was just hidden for this index, so
			// the sentence is not visible unless something else shows the panel.
			case 0:
				textoDelPanelDiccionarioGO.text = "el diccionario esta aquí";
				break;
				
			// Each definition puts the term first as a title, then two newline escapes for a blank
			// line before the body. The Text component renders these as line breaks, and the same
			// layout holds in both language blocks.
			case 1 :
                
                textoDelPanelDiccionarioGO.text = " ALLELE\n\nAlternative forms of a gene. One member of a series (or any of a pair) of genes occupying a specific place (called locus) on a chromosome that controls the same trait.	\nFor example, in mendelios, A (no horn) and a (horn) are alleles. There may be more than two, so the alleles are said to form an allelic series, such as alleles A, B, 0 of human blood types.\n";


					break;
			
			// Index 2 matches "AUTOSOMES", the third entry of the label array.
			case 2 :
					textoDelPanelDiccionarioGO.text = "AUTOSOMES\n\nChromosomes others than X or Y chromosomes. That is to say not considered as a sex chromosomes. Not involved in sex determination. Mendelios have 10 pairs of autosomes and humans 22 pairs.\nIn addition, them and us we have a pair of sex chromosomes called heterochromosomes.\n";
				break;
				
			case 3:
					// Index 3 matches "BACKCROSS". The bullet characters and the tab in the string
					// are shown as literal characters in the panel.
					textoDelPanelDiccionarioGO.text = "BACKCROSS\n\nTo cross a hybrid with its parents. Similar to Test Cross: To cross an individual displaying a dominant phenotype (A_) to a recessive homozygote (aa)  in order to determine if the individual A_ is heterozygous (Aa) or homozygous(AA).\nSo, looking at the offspring...\n•	If all offspring have the dominant trait, the parent A_ is really AA.\n•	If half of the offspring has the recessive trait, the parent A_ is really Aa.\n";
				break;
				
			case 4:
					// Index 4, "CHARACTER OR TRAIT", has the same wording as index 44, "TRAIT OR
					// CHARACTER", so the two options show the same definition.
					textoDelPanelDiccionarioGO.text = "CHARACTER OR TRAIT\n\nCharacteristics (physical, physiological, behavioral,…) of an organism.\nFor example, eye color, myopia, tail shape, the presence of an enzyme, etc...\n";
				break;
				
			case 5:
				textoDelPanelDiccionarioGO.text = "CHROMATID\n\nEither of the two strands into which a chromosome divides during mitosis (cell division). Each chromatid contains a DNA molecule.\nDuring cell division sister chromatids separate. After the cell division, each chromatid regenerates a new identical sister chromatid and thus we obtain a complete chromosome.\n";
				break;
			case 6:
				// Index 6 is "CHROMOSOME THEORY" and index 7 is "CHROMOSOME", following the label
				// array's order rather than strict alphabetical order, so the switch must follow
				// the array and not a sorted list.
				textoDelPanelDiccionarioGO.text = "CHROMOSOME THEORY\n\nFundamental unifying theory of genetics which identifies chromosomes as the carriers of genetic material. It correctly explains the mechanism underlying the laws of Mendelian inheritance by identifying chromosomes with the paired factors required by Mendel's laws (genes are in the chromosomes). It also states that chromosomes are linear structures with genes located at specific sites called loci along them. Authors: Boveri and Sutton.";
				break;
			case 7:
					textoDelPanelDiccionarioGO.text = "CHROMOSOME\n\nA thread-like structure of DNA and protein found in the nucleus, carrying genetic information in the form of genes. \nChromosomes are not visible in the cell’s nucleus when the cell is not dividing. They are only visible when nucleic chromatin condenses to form chromosomes during cell division.\nThe genes are packaged in the chromosomes to facilitate their distribution during cell division (mitosis and meiosis).\n";
				break;
			case 8:
					textoDelPanelDiccionarioGO.text = "CROSSOVER\n\nChromosomal crossover occurs when homologous chromosomes (one from the father, one from the mother) exchange genetic material during meiosis. Therefore recombinant chromosomes appear.";
				break;
			case 9:
				    textoDelPanelDiccionarioGO.text = "DIPLOID\n\nA cell  with two sets of chromosomes. Or an organism whose cells are diploid. \nEach set is designated by n. A diploid is known as 2n. So a diploid has pairs of chromosomes called homologous.\nThe mendelio has 11 pairs of chromosomes, while humans have 23 pairs. \nOur cells are diploid, usually. But the gametes are haploid (See haploid).\n";
				break;
			// Cases continue with no gaps or skipped numbers, so case n always pairs with
			// alfabeto[n]. For example, 9 is DIPLOID, 10 is DNA and 11 is DOMINANT, matching the
			// three consecutive array entries.
			case 10:
				    textoDelPanelDiccionarioGO.text = "DNA\n\nDeoxyribonucleic acid. An extremely long macromolecule that carries the genetic information. Genes are fragments of DNA. It is the main component of chromosomes.\nThe DNA molecule consists of two polynucleotide chains in the form of a double hélix. DNA has four types of subunits: adenine, guanine, cytosine, and thymine: the genetic information of DNA is encoded in the sequence of the bases and is transcribed as the strands unwind and replicate. During cellular division each daughter cell receives an identical copy of DNA from its mother cell.\nIt is like a text written with only 4 letters: …AATTCAGGGACTTAAA…\n";
				break;
			case 11:
					textoDelPanelDiccionarioGO.text = "DOMINANT\n\nAn allele or a gene that is expressed in an organism’s phenotype, masking the effect of the recessive allele or gene when present.\nFor example, in mendelios F(feline eyes) is dominant over f (round eyes). F > f.\n";
				break;
			case 12:
					textoDelPanelDiccionarioGO.text = "EPISTASIS\n\nThe masking of the phenotypic effect of alleles at one gene by alleles of another gene. \nThat gene or allele masking the effect is referred to as epistatic. In contrast, the other gene(s) or allele(s) being masked is/are referred to as hypostatic. \nIn mendelios, the presence of incisors and the tail shape present epistasis.\n";
				break;
			case 13:
				    textoDelPanelDiccionarioGO.text = "GAMETES\n\nReproductive cells: sperm cell and egg cell. They are haploids. \nA gamete fuses with another gamete of the opposite sex during fertilization forming a zygote that develops into a new individual.\n";
				break;
			case 14:
					// The escaped quotes around "work" put literal quote marks into the shown text
					// without ending the string.
					textoDelPanelDiccionarioGO.text = "GENE\n\nSegment of DNA that is responsible for the physical and inheritable characteristics  of an organism. \nEach gene specifies the structure of a protein. Proteins are the molecules that \"work\" in the cell. So if you decide what proteins are formed, you control cellular activity.\nGenes are found on structures in the cells of our body called chromosomes (containing DNA). Chromosomes contain thousands of genes.\n";
				break;
			case 15:
					    textoDelPanelDiccionarioGO.text = "GENETICS\n\nGenetics is the study of heredity and the variation of inherited characteristics.\nThe father of genetics is Gregor Mendel a late 19th-century scientist and Augustinian friar. \nGenetics has different branches: Molecular genetics, Evolutionary genetics, Genetic engineering, Cytogenetics, etc.\n";
				break;
			case 16:
					    textoDelPanelDiccionarioGO.text = "GENOTYPE\n\nThe set of genes in an organism. \nA set of alleles that determines the expression of a particular trait. For example the genotype of a mendelio with respect of horn presence could be AA, Aa or aa.\n";
				break;
			case 17:
					    textoDelPanelDiccionarioGO.text = "HAPLOID\n\nA cell  with only a set of chromosomes. Or an organism whose cells are haploid. \nEach set is designated by n. So a haploid is known as n. \nOur cells are diploid, usually. But the gametes are haploid (See diploid).\n";
				break;
			case 18:
					    textoDelPanelDiccionarioGO.text = "HETEROCHROMOSOME\n\nA sex chromosome. They are the X and Y sex chromosomes. It is directly concerned with the inheritance of sex of many living beings. \nIn mendelios and humans there are two heterochromosomes. Females have XX and males XY in their cells.\n";
				break;
			case 19:
			    	// Index 19, HETEROZYGOTE, and index 20, HETEROZYGOUS, are separate options
			    	// with separate short texts, one for the noun and one for the adjective.
			    	textoDelPanelDiccionarioGO.text = "HETEROZYGOTE\n\nA cell or organism possessing two different alleles (e.g. Aa) for a particular gene.";
				break;
			case 20:
					textoDelPanelDiccionarioGO.text = "HETEROZYGOUS\n\nAdjective. Having dissimilar alleles (e.g. Aa) that code for the same gene or trait.";
				break;
			case 21:
					    textoDelPanelDiccionarioGO.text = "HOMOLOGOUS\n\nHomologous chromosomes are chromosome pairs (one from each parent) that are identical in length and genes position. The position of the genes on each homologous chromosome is the same, however the genes may contain different alleles.\nMendelios have in their karyotype 11 pairs of homologous chromosomes.\n";
				break;
			case 22:
					textoDelPanelDiccionarioGO.text = "HOMOZYGOTE\n\nA cell or organism possessing identical alleles (e.g. AA or aa) for a particular gene. Sometimes called hybrids.";
				break;
			case 23:
					textoDelPanelDiccionarioGO.text = "HOMOZYGOUS\n\nAdjective. Having two identical alleles (e.g. AA or aa) that code for the same trait.";
				break;
			case 24:
					// Index 24, HYBRID, gives only a one-word cross-reference; the full
					// heterozygote text lives at case 19.
					textoDelPanelDiccionarioGO.text = "HYBRID\n\nHeterozygote.";
				break;
			case 25:
					textoDelPanelDiccionarioGO.text = "INCOMPLETE DOMINANCE\n\nType of relationship between alleles, with a heterozygote phenotype intermediate between the two homozygote phenotypes. For example, in mendelios Chest Color show incomplete dominance. If you cross a red chest homocygote with a yellow chest homocygote, you will obtain all offspring  heterocygotes with orange chest .\nClosely related to incomplete dominance is codominance, in which both alleles are simultaneously expressed in the heterozygote. In the example above you would get mendelios with the chest with red spots and yellow spots, not oranges.\n";
				break;
			case 26:
					textoDelPanelDiccionarioGO.text = "KARYOTYPE\n\nNumber and appearance of chromosomes of a cell or organism.\nAll the cells of an organism have the same karyotype, except the gametes, which are haploid.\nThe karyotype of an organism is usually displayed in photomicrographs wherein chromosomes are arranged in pairs of homologous. \n";
				break;
			case 27:
					// Index 27 matches "LAWS" and is one long string. Escaped quotes mark the law
					// names, and the numbered items are separated by single newline escapes rather
					// than blank lines.
					textoDelPanelDiccionarioGO.text = "LAWS\n\n1. Law of Dominance: In a cross of parents that are pure for contrasting traits, only one form of the trait will appear in the next generation.  Offspring that are hybrid for a trait will have only the dominant trait in the phenotype.\n2. Law of Segregation: During the formation of gametes (eggs or sperm), the two alleles responsible for a trait separate from each other.  Alleles for a trait are then \"recombined\" at fertilization, producing the genotype for the traits of the offspring.\n3. Law of Independent Assortment: Alleles for different traits are distributed to sex cells (& offspring) independently of one another.\nATTENTION: In many texts they consider the \"Law of Segregation\" as the 1st law; The \"Law of Independent Assortment\" as the 2nd law, and the \"Law of Dominance\" as the first law. Moreover, many authors at present consider that the \"Law of Dominance\" is not really a law of inheritance.\n";
				break;
			case 28:
					    // Index 28 is labelled "LETHAL" in the array, while the definition title
					    // here reads "LETHAL TRAIT". The title inside the text is independent of
					    // the option label, and only the index links them.
					    textoDelPanelDiccionarioGO.text = "LETHAL TRAIT\n\nLethal genes are alleles that cause the death of the organism that carries them. Lethal alleles may be (generally) recessive or dominant. The recessive ones are interesting because they can be transmitted but only cause death when they are homozygous. This is the case of the gene \"without wings\" of the mendelio.";
				break;
			case 29:
					    textoDelPanelDiccionarioGO.text = "LINKAGE\n\nThe term refers to the fact that certain genes tend to be inherited together, because they are on the same chromosome. Genetic linkage is the most prominent exception to Gregor Mendel's Law of Independent Assortment. \nFor example, an individual AaBb only produces gametes AB and ab, while if the genes were on a different chromosome, they would produce AB, Ab, aB and ab gametes. \n\nIn mendelios the trait shape of the eyes (F, f) and the trait claws (G, g) are linked. \n\nIn addition, because of recombination phenomena during meiosis, it is possible that the linkage is not total.\n";
				break;
			case 30:
					// Index 30, LOCI, only refers the reader to LOCUS, which is the very next
					// option at 31.
					textoDelPanelDiccionarioGO.text = "LOCI\n\nPlural form of locus. See locus in this dictionary.";
				break;
			case 31:
					textoDelPanelDiccionarioGO.text = "LOCUS\n\nThe location of a gene on a chromosome. The plural form of locus is loci.\nIn a locus of a haploid individual there is only one gene (A), but in the locus of a diploid individual there are two genes, for example Aa.\n";
				break;
			case 32:
					textoDelPanelDiccionarioGO.text = "MEIOSIS\n\nIt is a specialized type of cell division that reduces the chromosome number by half, creating four haploid cells, each containing one of every pair of homologous chromosomes.\nUsually this type of cell division is produced for the formation of gametes, so they will have half of chromosomes that a normal cell. After fertilization, the zygote gets the normal number of chromosomes. Thereby  maintaining the integrity of chromosomal number across generations.\nIn the meiosis genetic recombination can occur between each pair of homologous chromosomes.\n";
				break;
			case 33:
					textoDelPanelDiccionarioGO.text = "MENDEL\n\nGregor Mendel was born in Austria in 1822. He was a monk.\nMendel's pea plant experiments conducted between 1856 and 1863 established many of the rules of heredity, now referred to as the laws of Mendelian inheritance.\nMendel, unfortunately, never enjoyed recognition in his lifetime. In fact, it was more than three decades later, in 1900, that three scientists discovered his 1866 paper.\nSee section \"Everything Else\" to expand. \n";
				break;
			case 34:
					textoDelPanelDiccionarioGO.text = "MITOSIS\n\nA type of cell division that results in two daughter cells each with the same number and kind of chromosomes as the parent cell, in contrast to the meiosis in which the number of chromosomes comes down to the half.\nDuring anaphase of mitosis the sister chromatids of each chromosome separe. Each daughter cell receives a set of chromatids. Thus, each cell receives the same information  because the two sister chromatids are absolutely identical. Subsequently, each chromatid regenerates the entire chromosome.\n";
				break;
			case 35:
					textoDelPanelDiccionarioGO.text = "MULTIPLE ALLELISM\n\nThe condition wherein three or more alleles of a gene are possible. \nFor example in mendelios, for the eye color there are three possible alleles: Blue (Z), Green (V) and Yellow (A). A mendelio can be, for example ZA.\nIn humans an example is the ABO blood group system.\n";
				break;
			case 36:
					textoDelPanelDiccionarioGO.text = "MUTATION\n\nA change in hereditary material that involves either a change in chromosome structure or number or a change in the nucleotide sequence of a gene.\nThanks to the mutations appear new genes, which causes an increase of the genetic variability in populations.\nMutations occur randomly.\n";
				break;
			case 37:
					textoDelPanelDiccionarioGO.text = "PHENOTYPE\n\nThe expression of a particular trait, for example, eye color, horn, tail shape, etc., according to the individual’s genetic makeup and environment.\nPhenotype = Genotype + Environment\nIn the traits that we studied in the mendelio we assume that the environment has no effect.\n";
				break;
			case 38:
					    textoDelPanelDiccionarioGO.text = "POLYGENIC TRAIT\n\nIt is the same as cuantitative trait. Polygenic traits are controlled by two or more than two genes (polygenes) at different loci on different chromosomes. This, in addition to the effect of the environment gives rise to a Continuous Variation (without steps) in the phenotype.\nIn humans, height, skin color, and weight are determined by polygenes. \nIn mendelios, horn height is determined by polygenes. Each gene adds a little height.\n";
				break;
			case 39:
					// Index 39, PUREBRED, only points to the homozygote entry at case 22.
					textoDelPanelDiccionarioGO.text = "PUREBRED\n\nIt is the same as homozygote.";
				break;
			case 40:
					    textoDelPanelDiccionarioGO.text = "RECESSIVE\n\nA gene (e.g. b) that is expressed only when it is present in two copies (bb) or if the other copy is missing. It is the opposite of dominant (B).\nFor example, in mendelios, “horn” (a) is recessive to “no horn” (A). A>a .\n";
				break;
			case 41:
					    textoDelPanelDiccionarioGO.text = "RECOMBINATION\n\nPhenomenon due to the crossing over between homologous chromosomes during meiosis. Chromosomal crossover involves recombination between the paired chromosomes inherited from each of one's parents. For example, if on the paternal chromosome go together A and D, and on maternal a and d; After the recombination there will be chromosomes Ad and aD.\nThe frequency of recombination between two locations depends on the distance separating them. Therefore, for genes sufficiently distant on the same chromosome the amount of crossover is high enough to destroy the linkage between alleles, and genes are inherited independently.\n";
				break;
			case 42:
					    // Index 42 matches "SEX-LINKED TRAIT" even though the title inside the
					    // text is plural; only the index links the option to this text.
					    textoDelPanelDiccionarioGO.text = "SEX-LINKED TRAITS \n\nUsually, these genes are on the non-homologous area of the X chromosome. Sex-linked recessive traits are expressed in all males (XY) because they have a single copy of the gene, but are only expressed in those females (XX) that are homozygous for the recessive allele. As a result, the proportions of sons and daughters who express the gene are different.\nIn mendelios the side horns is a sex-linked trait. In humans the red-green colour blindness and haemophilia are sex-linked traits.\n";
				break;
			case 43:
					    textoDelPanelDiccionarioGO.text = "SPECIES\n\nA group of closely related organisms that are able to breed among themselves  and produce fertile offspring, but are not able to breed with members of another species.";
				break;
			case 44:
					// Index 44 is the last English term and the last array entry, and its text
					// repeats case 4 word for word.
					textoDelPanelDiccionarioGO.text = "TRAIT OR CHARACTER\n\nCharacteristics (physical, physiological, behavioral,…) of an organism.\nFor example, eye color, myopia, tail shape, the presence of an enzyme, etc...\n";
				break;
				// Reached only for an index outside 0 to 44. None of the 45 English labels
				// produces such an index, so it needs extra options on the Dropdown. It writes a
				// marker word instead of a definition, while the panel stays open because the
				// index is nonzero.
				default:
					textoDelPanelDiccionarioGO.text = "defecto";
					break;
				}
		} else {
				// The Spanish block follows its own term order, which differs from the English
				// one, so the same index names different terms in the two languages. For example,
				// index 1 is ADN here but ALLELE in English, and index 10 is DOMINANTE here but
				// DNA in English. Editing one block by index therefore never implies the same edit
				// in the other.
				switch(menu.value){
				// Same placeholder as the English case 0, written while the panel is hidden.
				case 0:
					textoDelPanelDiccionarioGO.text = "el diccionario esta aquí";
					break;
				// Index 1 is ADN; the Spanish order sorts by the Spanish word, so ADN comes before
				// ALELO at index 2.
				case 1:
						textoDelPanelDiccionarioGO.text = "ADN \n\nÁcido Desoxirribonucléico. Es la molécula que lleva la información genética.\n\nLos genes son trozos de ADN. Tiene capacidad para autoduplicarse, con lo cual 2 células hijas poseen la misma información que la célula de la que proceden. \n\nUn cromosoma es una larga cadena de ADN con proteinas. El ADN es una molécula formada por subunidades de cuatro tipos A,T,C,G. \n\nEs como un texto escrito con solo cuatro letras ...AAATTCAAGTTTAA...";
					break;
				case 2:
						textoDelPanelDiccionarioGO.text = "ALELO\n\nEs cada uno de los diferentes genes o informaciones que pueden estar en un mismo locus. Estos genes son alelos entre sí.\n\n Por ejemplo, en el mendelio, A (no cuerno) y a (si cuerno) son alelos. Puede haber más de dos, entonces los alelos se dice que forman una serie alélica, como los Alelos A, B, 0 de los grupos sanguíneos humanos.";
					break;
				case 3:
						textoDelPanelDiccionarioGO.text = "AUTOSOMAS\n\nCromosomas no sexuales. El mendelio posee 10 pares de autosomas y los humanos 22 pares. \n\nAdemás hay una pareja de cromosomas sexuales llamados heterocromosomas.";
					break;
				case 4:
						textoDelPanelDiccionarioGO.text = "CARÁCTER\n\nCada una de las particularidades morfológicas o fisiológicas de un ser vivo; por ejemplo ojos azules, miopía, forma del rabo, presencia de enzima amilasa en la saliva, etc...";
					break;
				case 5:
						// Index 5, CARIOTIPO, separates paragraphs with double newline escapes, as
						// do most Spanish entries.
						textoDelPanelDiccionarioGO.text = "CARIOTIPO\n\nConjunto de cromosomas de un célula cualquiera de un ser.\n\nTodas las células de un ser son iguales entre sí salvo las reproductoras.\n\nLos cromosomas se suelen fotografiar durante la división celular, que es cuando mejor se ven y, luego, el analista los recorta pega por orden y numera.\n\nLos machos se distinguen por poseer un cromosoma X y otro Y, en vez de dos X.";
					break;
				case 6:
						textoDelPanelDiccionarioGO.text = "CROMÁTIDA\n\nCada una de las 2 partes idénticas que forman un cromosoma. Cada cromátida corresponde a una molécula de ADN.\n\nEn la división celular va una cromátida a cada célula hija. A partir de esa cromátida y gracias a la capacidad de autoduplicación del ADN, se regenera otra la otra cromátida idéntica, con lo que tenemos otra vez un cromosoma completo.";
					break;
				case 7:
						textoDelPanelDiccionarioGO.text = "CROMOSOMAS\n\nConjunto de ADN y proteínas que, durante la división celular, se hace visible al espiralizarse (enrollarse) la cromatina.\n\nPodríamos decir que los genes están empaquetados en los cromosomas para facilitar su reparto en la división celular.\n\nCuando las células no se están dividiendo, los cromosomas no son visibles ya que están desespiralizados, en forma de cromatina, en el núcleo celular. Los cromosomas se presentan por pares (cromosomas homólogos). Cada cromosoma consta de dos mitades idénticas, que son las cromátidas.";
					break;
				case 8:
						// Index 8, CUANTITATIVOS, has no counterpart at the same index in English;
						// the matching English text is POLYGENIC TRAIT at 38.
						textoDelPanelDiccionarioGO.text = "CUANTITATIVOS\n\nCarácteres en los que cada gen aporta una pequeña cantidad al carácter. Si hay muchos genes implicados provoca una variación contínua en la frecuencias de los distintos fenotipos al haber muchas posibles combinaciones.\n\nMuchos caracteres importantes suelen ser de este tipo: altura, peso, producción de leche...En el mendelio es de este tipo la altura de los cuernos. Cada gen en mayúscula hace que aumente un poco la altura de los cuernos.";
					break;
				case 9:
						textoDelPanelDiccionarioGO.text = "DIPLOIDE\n\nSer vivo que, en cada célula, posee dos juegos de cromosomas, por lo que los cromosomas, van por pares. El mendelio tiene 11 pares, mientras que los humanos tenemos 23 pares. Todas las células del cuerpo son diploides salvo los gametos que son haploides. (Ver haploide).";
					break;
				case 10:
						textoDelPanelDiccionarioGO.text = "DOMINANTE\n\nGen que enmascara la manifestación de otro. Se suele representar con mayúculas. El que queda enmascarado se llama recesivo. Por ejemplo F(ojos felinos) domina sobre f(ojos redondos)";
					break;
				case 11:
						textoDelPanelDiccionarioGO.text = "EPISTASIA\n\nEste tipo de herencia se da cuando la manifestación de un par de genes depende de la información de otro par de genes.\n\nEl gen que suprime la manifestación de otro se denomina gen epistático, y el gen suprimido, gen hipostático.\n\nEn el mendelio, la presencia de incisivos y tipo de rabo presentan epistaria";
					break;
				case 12:
						textoDelPanelDiccionarioGO.text = "ESPECIE\n\nDefinición tradicional: Conjunto de individuos capaces de cruzarse entre sí y dar lugar a descendencia fértil.\n\nDe esta forma caballos y burros, aunque pueden cruzarse, no son de la misma especie, ya que sus hijos, los mulos, son estériles.";
					break;
				case 13:
						// Index 13, FENOTIPO, uses escaped quotes so the example phenotype names
						// appear quoted in the panel.
						textoDelPanelDiccionarioGO.text = "FENOTIPO\n\nConjunto de caracteres observables en un organismo. Depende del genotipo y de la acción ambiental:\n\n Genotipo + Acción ambiental = Fenotipo\n\nPor ejemplo, el grado de color de la piel viene determinado por el genotipo pero también depende del grado de insolación.\n\nPara este programa vamos a suponer que la acción ambiental es inexistente: el Fenotipo va a ser una consecuencia del Genotipo. Por ejemplo: para un Genotipo  AA corresponde un Fenotipo  \"Sin cuerno\", para el Genotipos Aa:  \"Sin cuerno\"; y para el aa: \"Con cuerno\".";
					break;
				case 14:
						textoDelPanelDiccionarioGO.text = "GAMETOS\n\nCélulas reproductoras: óvulos y espermatozoides. Son haploides. Se unen en un proceso denominado fecundación para formar un cigoto.";
					break;
				case 15:
						textoDelPanelDiccionarioGO.text = "GEN\n\nUn gen es un fragmento de ADN, que tiene información, en general, para producir una proteína. Los genes, en los animales, suelen estar agrupados en cromosomas.\n\nPoseemos miles de genes. Los genes tienen la información para dirigir el funcionamiento de la célula y, por tanto, de los seres pluricelulares, como los animales.\n\nComo las proteínas son las principales moléculas con actividad en la célula, controlando qué proteínas se producen, controlamos la actividad celular.";
					break;
				// Index 16, GENES, repeats almost the same body as index 15, GEN, so two
				// neighbouring options lead to nearly identical text.
				case 16:
						textoDelPanelDiccionarioGO.text = "GENES\n\nUn gen es un fragmento de ADN, que tiene información, en general para producir una proteína. Los genes, en los animales, suelen estar agrupados en cromosomas.\n\nPoseemos miles de genes. Los genes tienen la información para dirigir el funcionamiento de la célula y, por tanto, el funcionamiento y desarrollo de los seres pluricelulares, como los animales.\n\nComo las proteínas son las principales moléculas con actividad en la célula, controlando qué proteínas se producen, controlamos la actividad celular.";
					break;
				case 17:
						textoDelPanelDiccionarioGO.text = "GENÉTICA\n\nCiencia que estudia la herencia de la características de padresa hijos. La Genética, desde un punto de vista científico, nace con Mendel en el siglo pasado.\n\nLa Genética posee muchas ramas, como Genética Molecular, Citogenética, Genética Evolutiva...";
					break;
				case 18:
						textoDelPanelDiccionarioGO.text = "GENOTIPO\n\nConjunto de genes presentes en un organismo. Podemos hablar del genotipo respecto a un carácter, por ejemplo el genotipo de un mendelio respecto a los cuernos podría ser AA, aa ó Aa. (Ver Fenotipo).";
					break;
				case 19:
						textoDelPanelDiccionarioGO.text = "HAPLOIDE\n\nSer que, en cada célula, posee un solo juego de cromosomas, al contrario que los diploides que poseen dos.\n\nEn los animales,normalmente, solo son haploides los gametos (óvulos y espermatozoides). Esto es así para que al juntarse en la fecundación, el óvulo con el espermatozoide, el número de cromosomas permanezca constante. Un gameto de mendelio posee solo 11 cromosomas.";
					break;
				case 20:
						// Index 20, HERENCIA INTERMEDIA, corresponds in content to the English
						// INCOMPLETE DOMINANCE at 25, which shows again that indices do not line
						// up across languages.
						textoDelPanelDiccionarioGO.text = "HERENCIA INTERMEDIA\n\nCaso en que no hay alelo dominante y alelo recesivo, sino que el fenotipo que manifiesta un híbrido es una mezcla de ambos. En el mendelio, un ejemplo sería el color del pecho, rojo, naranja o amarillo.";
					break;
				case 21:
						textoDelPanelDiccionarioGO.text = "HETEROCIGOTO\n\nTambién llamado híbrido. Individuo que posee  para un carácter los alelos diferentes. Por ejemplo Aa .";
					break;
				case 22:
						textoDelPanelDiccionarioGO.text = "HETEROCROMOSOMAS\n\nCromosomas sexuales. Pueden ser X e Y. Hay una pareja de estos cromosomas en el mendelio y en los humanos. Puede haber XX (hembras) o XY (machos).";
					break;
				case 23:
					// Index 23, HÍBRIDO, only points to HETEROCIGOTO at case 21.
					textoDelPanelDiccionarioGO.text = "HÍBRIDO\n\nEs lo mismo que Heterocigoto.";
					break;
				case 24:
						textoDelPanelDiccionarioGO.text = "HOMOCIGOTO\n\nTambién llamado raza pura. Es un individuo que para un carácter posee los alelos iguales. Por ejemplo son homocigotos los individuos que llevan AA y aa.";
					break;
				case 25:
						textoDelPanelDiccionarioGO.text = "HOMÓLOGOS\n\nSon aquellos cromosomas que tienen los mismos loci, o sea, son cromosomas que tienen información para los mismos caracteres, aunque la información no sea la misma.\n\nSi miras el cariotipo (en el apartado de las Leyes de Mendel) del mendelio verás que tiene 11 parejas de cromosomas homólogos.\n\nUno de la pareja de cromosomas homólogos proviene del padre y el otro de la madre.";
					break;
				case 26:
						textoDelPanelDiccionarioGO.text = "LETAL\n\nGen que ocasiona la muerte de un individuo (o al menos su inutilización desde el punto de vista reproductor). \n\nSon interesantes los genes letales recesivos que solo causan la muerte cuando están en homocigosis (repetidos). Este es el caso del gen sin-alas en el mendelio.";
					break;
				case 27:
						// Index 27 holds the three laws in one string, each numbered law separated
						// by a blank line.
						textoDelPanelDiccionarioGO.text = "LEYES DE MENDEL\n\n1ª Ley:( Ley de la uniformidad de la primera generación filial): Al cruzar dos individuos que son raza pura para un carácter, los descendientes salen todos iguales para ese carácter.\n\n2ª Ley: (Ley de la segregación de los caracteres): Al cruzar entre sí los híbridos obtenidos en la primera ley, los caracteres que han quedado juntos se separan (segregan) y se reparten entre los distintos gametos, con lo que pueden juntarse y manifestase los caracteres que habían quedado ocultos en los híbridos.\n\n3ª Ley:(Ley de la herencia independiente de los caracteres): Los distintos caracteres se heredan independientemente unos de otros, combinándose al azar en la descendencia.";
					break;
				case 28:
						textoDelPanelDiccionarioGO.text = "LIGADO AL SEXO\n\nGen que va en la parte no homóloga del cromosoma X, con lo que el cromosoma Y no posee información para ese carácter.\n\nAunque el carácter sea recesivo, se manifestará siempre en los machos que lo posean, porque, al ser XY solo posee un gen de este tipo que es el que va en X. Para que en las hembras se manifieste este carácter, debe estar en homocigosis, es decir,en los dos cromosomas X, puesto que las hembras son XX.\n\nEn mendelio un ejemplo son los cuernos laterales.";
					break;
				case 29:
						textoDelPanelDiccionarioGO.text = "LIGAMIENTO\n\nSe dice que dos genes están ligados cuando están en el mismo cromosoma. Esto hace que no se hereden de forma independiente como en la 3ª ley de Mendel. Es decir un individuo AaBb puede que solo produzca gametos AB y ab en vez de los cuatro tipos que produciría ( Ab AB ab aB) si los genes estuviesen en distinto cromosoma. En el caso de mendelio el caracter forma de ojos (F,f) y el carácter garras (G,g) van en el mismo cromosoma.\n\nAdemás debido a fenómenos de recombinación durante la meiosis puede ocurrir que el ligamiento no sea total.";
					break;
				case 30:
						// Index 30, LOCI, only refers to LOCUS at 31; this is one of the few
						// indices that name the same term in both languages.
						textoDelPanelDiccionarioGO.text = "LOCI\n\nPlural de locus. Búscalo en este diccionario.";
					break;
				case 31:
						textoDelPanelDiccionarioGO.text = "LOCUS\n\nLugar que ocupa un gen en el cromosoma. En un locus cualquiera de un ser haploide hay un solo gen, y en el de un diploide hay dos genes, por ejemplo Aa . El plural de locus es loci.";
					break;
				case 32:
						textoDelPanelDiccionarioGO.text = "MEIOSIS\n\nDivisión celular que, en los animales y otros seres, sirve para reducir el número de cromosomas.\n\nSe da durante la formación de los gametos (óvulo y espermatozoide). De este modo los gametos tienen la mitad de cromosomas que una célula normal. Así en la fecundación se obtiene otra vez el número normal de cromosomas.\n\nDurante la meiosis también se puede producir recombinación genética.";
					break;
				case 33:
						textoDelPanelDiccionarioGO.text = "MENDEL\n\nNació en Austria en 1822. Alternó los estudios de Teología con los de Ciencias Naturales. Estudió en Viena e intentó obtener una cátedra en Historia Natural, que no consiguió. Se dedicó por entero al estudió de cruzamiento de plantas, y aunque comenzó con guisantes, estudió con otras muchas plantas. Sus estudios no tuvieron mucha repercusión entre los científicos de la época y quedaron en el olvido hasta 1900 en que fueron redescubiertos. Se le considera el fundador de la Genética, especialmente debido a sus tres leyes.\n\nSi Darwin hubiera conocido los mecanismos de la herencia propuestos por Mendel hubiera podido resolver algunas de las dificultades que en su época encontró la teoría de la evolución.";
					break;
				case 34:
						textoDelPanelDiccionarioGO.text = "MITOSIS\n\nDivisión celular normal. En este tipo de división se mantiene el número de cromosomas de célula madre a hijas, a diferencia de la meiosis en que hay reducción en el número de cromosomas.\n\nEn la anafase de la mitosis se separan cromátidas, no cromosomas, y como una cromátida es copia idéntica de la otra en un cromosoma, no hay pérdida de información. Posteriormente de una cromátida se regenera el cormosoma completo.";
					break;
				case 35:
						// Index 35, MULTIALELISMO, only points the reader to SERIE ALÉLICA at case
						// 41.
						textoDelPanelDiccionarioGO.text = "MULTIALELISMO\n\nTipo de herencia en que un carácter está controlado por una serie alélica (Ver en este diccionario serie alélica).";
					break;
				case 36:
						textoDelPanelDiccionarioGO.text = "MUTACIÓN\n\nCambios inesperados en la información biológica (no debidos a recombinación ni segregación).\n\nEstas mutaciones pueden afectar a un gen, a varios genes o a cromosomas o juegos cromosómicos enteros.\n\nLas mutaciones son el origen de la aparición de genes nuevos, con lo que son fundamentales para la existencia de variabilidad genética en las poblaciones.\n\nAunque una mutación concreta no suele ser beneficiosa en la mayor parte de los casos. Las mutaciones se producen al azar.";
					break;
				case 37:
						// Index 37, RAZA PURA, only points to HOMOCIGOTO at case 24.
						textoDelPanelDiccionarioGO.text = "RAZA PURA\n\nEs lo mismo que Homocigoto.";
					break;
				case 38:
						textoDelPanelDiccionarioGO.text = "RECESIVO\n\nGen que queda enmascarado por otro llamado dominante. Se suele representar con minúsculas. Por ejemplo b es recesivo respecto a B";
					break;
				case 39:
						textoDelPanelDiccionarioGO.text = "RECOMBINACIÓN\n\nFenómeno que se produce durante la meiosis, en la formación de los gametos, que consiste en que los cromosomas homólogos paterno y materno se intercambian trozos, con lo que aparecen nuevas combinaciones de genes. Por ejemplo, si en el cormosoma paterno van juntos A y D, y en el materno a y d, al producirse la recombinación mediante el sobrecruzamiento de los cromosomas, aparecerán cromosomas Ad  y otros aD.\n\nEste fenómeno contribuye a hacer que genes que debieran comportarse como ligados por estar en el mismo cromosoma se comporten, en parte, como independientes.";
					break;
				case 40:
						// Index 40, RETROCRUZAMIENTO, uses asterisks at the start of a line as
						// bullets, where the English BACKCROSS entry at 3 uses bullet characters.
						textoDelPanelDiccionarioGO.text = "RETROCRUZAMIENTO\n\nEs lo mismo que cruzamiento prueba. Consiste en cruzar un individuo que manifiesta el carácter dominante (AA ó Aa), pero que no sabemos cuál de los dos es su genotipo, con el homocigoto recesivo (aa).\n\nAl observar los resultados ya podemos saber en que caso estábamos:\n\n*  Si todos los descendientes manifiestan el carácter dominante es que el dudoso era AA y todos los hijos son Aa;\n\n*  Si la mitad de los descendientes manifiestan el carácter dominante y la otra mitad el recesivo, es que el dudoso era Aa y la mitad de los hijos son Aa y la otra aa.";
					break;
				case 41:
						textoDelPanelDiccionarioGO.text = "SERIE ALÉLICA\n\nVarios alelos posibles para un mismo locus. (Ver alelo). Por ejemplo en mendelio para el color de ojos hay Azul(Z), Verde(V) y Amarillo(L).\n\nEn los humanos el sistema sanguíneo A,B,0.";
					break;
				case 42:
						textoDelPanelDiccionarioGO.text = "SOBRECRUZAMIENTO\n\nIntercambio de trozos entre los cromosomas homólogos paterno y materno durante la meiosis. Este fenómeno origina recombinación de genes.";
					break;
				case 43:
						textoDelPanelDiccionarioGO.text = "TEORÍA CROMOSÓMICA\n\nPosterior a Mendel. Afirma básicamente que los genes están situados en los cromosomas y además de una forma lineal. Como consecuencia, los genes que estén en el mismo cromosoma tienden a heredarse ligados.";
					break;
				// Index 44 is the last Spanish case, so both blocks cover the same range, 0
				// through 44.
				case 44:
						textoDelPanelDiccionarioGO.text = "";
					break;
				// Same fallback as the English block for any index outside 0 to 44. The panel is
				// open at that point because ProcesaMenu treats every nonzero index as a term.
				default:
					textoDelPanelDiccionarioGO.text = "defecto";
					break;
				}
		}


	}
	
}
