/*
 * Back button on the rules screen: clicking loads the Juego1Menu scene, and hovering over it turns
 * its renderer red, then white again on exit.
 */
using UnityEngine;

using UnityEngine.SceneManagement;

public class scriptBotonSalirRetrocederEnReglas : MonoBehaviour {
	public Renderer rend;


	void OnMouseDown () {

		rend.material.color = Color.white;

		SceneManager.LoadScene("Juego1Menu");
	}

	void OnMouseEnter (){
		rend.material.color = Color.red;
	}

	void OnMouseExit (){
		rend.material.color = Color.white;
	}

	void OnMouseUp (){
		rend.material.color = Color.red;
	}

}
