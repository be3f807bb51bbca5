/*
 * Sets the credits back-button label to English when IdioEst.idiomaEsp is false.
 */
using UnityEngine;
using UnityEngine.UI;


	public class traduccionIdiomaBotonVolverCreditos : MonoBehaviour {

	public TextMesh texto1MeshGO;
	void Awake () {

		if(!IdioEst.idiomaEsp){
			texto1MeshGO.text = "↑ Back ↑"; 
		}

	}

}
