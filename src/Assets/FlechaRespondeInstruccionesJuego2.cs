/*
 * Shows the loading object chosen by IdioEst.idiomaEsp, turns blue, clears the static
 * estoyProbandoJuego2 flag and loads "Juego2".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FlechaRespondeInstruccionesJuego2 : MonoBehaviour {
	  
	public Renderer rend;
	public GameObject textoCargando;
	public GameObject cargandoGOEsp;
	public GameObject cargandoGOIng;

	void OnMouseDown() {
		if(IdioEst.idiomaEsp==false){
			cargandoGOIng.SetActive (true);
		} else{
			cargandoGOEsp.SetActive (true);
		}

		rend.material.color = Color.blue;
		// Set before LoadScene so the loaded scene sees false even if the Pruebas arrow set it
		// true earlier.
		VariablesEstaticas.estoyProbandoJuego2 = false;	// true para probar sin toda la espera, los dos casos.

		SceneManager.LoadScene("Juego2");	
	}

	void OnMouseEnter() {
		rend.material.color = Color.red;
	}

	void OnMouseExit() {
		rend.material.color = new Color(0.07f, 0.62f, 0.05f, 1f);
	}
	
	void OnMouseUp() {
		rend.material.color = Color.red;
	}
}
