/*
 * On click, opens the Spanish or English scripts document found under Resources in the application
 * data path.
 */
using UnityEngine;

public class descargaGuiones : MonoBehaviour {

void OnMouseDown () {
		if (!IdioEst.idiomaEsp){ 
			Application.OpenURL("file:///" + Application.dataPath + "/Resources/guionestodos2017Ing.doc");
		}
		else{
			Application.OpenURL("file:///" + Application.dataPath + "/Resources/guionestodos2017.doc");
		}
		
	}

	
	
}
