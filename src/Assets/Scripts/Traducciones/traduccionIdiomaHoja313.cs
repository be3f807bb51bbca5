using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja313 : MonoBehaviour {



	/// <summary>
	/// TextMesh draws in world space rather than on a Canvas, so these two fields need TextMesh
	/// components linked, not UI Text.
	/// </summary>
	public TextMesh texto3DGO;
	public TextMesh texto3D2GO;
	public Text texto1GO;
	public Text texto2GO;
	public Text texto3GO;
	public Text texto4GO;
	public Text texto5GO;
	public Text texto6GO;
	public Text texto7GO;
	public Text texto8GO;

	// Use this for initialization
	void Start () {
		if (!IdioEst.idiomaEsp) {
			texto3DGO.text = "Now you can produce New Generation";
			texto3D2GO.text = "Call them";
			texto1GO.text = "Crossing Freely";
			texto2GO.text = "Now you can choose from these children a father and a mother for the next generation. CLICK ON THE LITTLE HEARTS to choose them.";
			texto3GO.text = "Raise more";
			texto4GO.text = "Press the heart of a male to be father";
			texto5GO.text = "Press the heart of a female to be mother";
			texto6GO.text = "Phenotypes";
			texto7GO.text = "Genotypes";
			texto8GO.text = "EXIT";
		}
	}
}
