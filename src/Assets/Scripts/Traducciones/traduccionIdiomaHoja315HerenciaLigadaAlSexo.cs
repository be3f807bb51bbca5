using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja315HerenciaLigadaAlSexo : MonoBehaviour {

	

	/// <summary>
	/// These are linked in the Inspector; an unassigned one throws in Start and leaves every later
	/// label untranslated.
	/// </summary>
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
			// This caption is a single word, while its neighbours carry two captions spaced within
			// one string.
			texto3D3GO.text = "Zygotes";
			texto3D4GO.text = "Children      Their cells";
			texto1GO.text = "Some genes only exist in the X chromosome. They do not have their homologous gene on the Y chromosome.. If the gene is recessive, in females (XX) it will have to be in homozygosis (duplicate) to be manifested. However, since the males (XY) have only one copy of that gene, in them it will always manifest, even if it is recessive. That makes the proportions of phenotypes different in sons than in daughters. For example the side horns in mendelio. Color blindness and hemophilia are examples of this type of trait in humans.";
			texto2GO.text = "All normal? Look at the proportions when crossing these children";
		}
	}
}
