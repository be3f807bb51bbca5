using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja315Ligamiento : MonoBehaviour {

	public TextMesh texto3D1GO;
	public TextMesh texto3D2GO;
	public TextMesh texto3D3GO;
	public TextMesh texto3D4GO;
	public TextMesh texto3D5GO;
	public Text texto1GO;
	public Text texto2GO;

	// Use this for initialization
	void Start () {
		if (!IdioEst.idiomaEsp) {
			texto3D1GO.text = "Parents and their cells";
			texto3D2GO.text = "fertilization  Zygote";
			texto3D3GO.text = "Children      Their cells";
			// The text gives only two gamete types because claws and eye form sit on the same
			// chromosome and travel together, instead of the four seen for independent traits.
			texto3D4GO.text = "Gametes of the F1 \nOnly two types!";
			texto3D5GO.text = "Gametes";
			texto1GO.text = "  As we saw in the 3rd law, traits which are in different chromosomes are inherited independently. However if they are on the same chromosome the traits are inherited linked. For example, in mendelio, presence of claws and the form of eyes are linked. Thus their children display less variety. It is advisable to review what we saw in the third law; and after this section you should see the “linkage and recombination” too.";
			texto2GO.text = "Now we cross the mendelios of F1, taking into account their possible gametes";
		}
	}
}
