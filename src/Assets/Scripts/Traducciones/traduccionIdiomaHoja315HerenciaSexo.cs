using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja315HerenciaSexo : MonoBehaviour {

	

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
			// The arithmetic in this text: every egg carries X and each sperm carries X or Y, so
			// each zygote is XX or XY, giving the 50% split it states.
			texto1GO.text = "We know that half of the mendelios are male and half female. Why?\n\nSex in mendelios is given by the X and Y chromosomes. The males carry an X and a Y chromosome, while females have two X chromosomes. At the time of forming gametes, females produce all their gametes with X chromosome, while males carry in their sperm either X or Y chromosome. \n\nThus, according to the type of sperm that fertilize the egg, the zygote will be XX or XY, i.e. a 50% of each type.";
			texto2GO.text = "Simulate this crossing";
		}
	}
}
