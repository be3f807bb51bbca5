/*
 * Teacher button that relabels itself in English mode at start. On click it plays its sound and
 * opens the Spanish or English teacher PDF from Resources.
 */
using UnityEngine.UI;
using UnityEngine;

public class descargaTextoProfe : MonoBehaviour {
	public Text textoBotonGO;

	void Start () {
		if(!IdioEst.idiomaEsp){
			textoBotonGO.text="Teacher";
		}
	}
	
	void OnMouseDown () {
		GetComponent<AudioSource>().Play();
		if (!IdioEst.idiomaEsp){
			Application.OpenURL("file:///" + Application.dataPath + "/Resources/profesor2017Ing.pdf");
		}
		else{
		Application.OpenURL("file:///" + Application.dataPath + "/Resources/profesor2017.pdf");
		}

	}

	
	
}
