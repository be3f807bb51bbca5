/*
 * Menu button that scales on hover and on press. After the release tween ends, it shows the
 * loading notice in the current language and loads one of three scenes chosen by
 * numeroDeItemDelMenu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuTodoLoDemas : MonoBehaviour {

    public GameObject objetoMenu;
    public int numeroDeItemDelMenu;
    public GameObject cargandoGOEsp;
    public GameObject cargandoGOIng;

	// Use this for initialization
	void Start () {

        objetoMenu = gameObject;
		
	}

	void OnMouseDown(){
		LeanTween.scale(objetoMenu, new Vector3(1.1f,1.1f,1.1f),0.1f);
		}

	
	void OnMouseUp(){
		LeanTween.scale(objetoMenu, new Vector3(1.28f,1.28f,1.28f),0.1f).setOnComplete(AlAcabarAnimacion);
		}
	
	void AlAcabarAnimacion(){
		// IdioEst.idiomaEsp being false selects the English loading object.
		if (!IdioEst.idiomaEsp){
			cargandoGOIng.SetActive(true);
		}
		else{
			cargandoGOEsp.SetActive(true);	
		}			
		// Any value other than 1, 2 or 3 loads no scene and leaves the loading notice shown.
		if (numeroDeItemDelMenu == 1) {SceneManager.LoadScene ("QueEsUnMendelio"); } 
		if (numeroDeItemDelMenu == 2) {SceneManager.LoadScene ("ComoSeFormaUnMendelioMitosisMeiosis"); } 
		if (numeroDeItemDelMenu == 3) {SceneManager.LoadScene ("MendelYMasAlla"); } 

	}
	
	void OnMouseExit(){
		LeanTween.scale(objetoMenu, new Vector3(1.28f,1.28f,1.28f),0.1f);
	}
	
	void OnMouseEnter(){
		LeanTween.scale(objetoMenu, new Vector3(1.35f,1.35f,1.35f),0.1f);
	}

	

}
