/*
 * Loads "Juego2" with the static estoyProbandoJuego2 flag set true, showing one loading text
 * whatever the language, and recolours on hover and press.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FlechaRespondeInstruccionesJuego2Pruebas : MonoBehaviour {
	  
	public Renderer rend;
	public GameObject textoCargando;

	void OnMouseDown() {
		rend.material.color = Color.blue;
		textoCargando.SetActive (true);
		VariablesEstaticas.estoyProbandoJuego2 = true;	// true para probar sin toda la espera, los dos casos.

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
