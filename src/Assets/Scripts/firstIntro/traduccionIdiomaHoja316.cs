/*
 * In Start, when IdioEst.idiomaEsp is false, writes English captions into two 3D texts and three
 * UI labels; otherwise the scene's own text stays.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja316 : MonoBehaviour {

	public TextMesh texto3DGO;
	public TextMesh texto3D2GO;
	public Text texto1GO;
	public Text texto2GO;
	public Text texto3GO;
 
	// Use this for initialization
	void Start () {
		if (IdioEst.idiomaEsp == false) {
			
			texto3DGO.text = "See Parents";
			texto3D2GO.text = "Call them";
			texto1GO.text = "Raise more";
			texto2GO.text = "Phenotypes";
			texto3GO.text = "Genotypes";

		}
	}
}
