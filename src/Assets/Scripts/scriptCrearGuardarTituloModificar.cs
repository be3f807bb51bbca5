/*
 * Save-title button in modify mode: clicking hides the back button that belongs to game creation,
 * then saves the edited title through the shared editor script.
 */
using UnityEngine;

public class scriptCrearGuardarTituloModificar : MonoBehaviour {
	public Renderer rend;

	public scriptCrearModificarJuego scriptCrearModificarJuegoGO;

	public GameObject botonRetrocederAOcultarPorqueEsDeCrearGO;

	// Use this for initialization
	void Start () {
		
	}

	void OnMouseDown () {

		rend.material.color = Color.white;

		// The creation back button is hidden before the title is saved, so it cannot be pressed on
		// the next screen while modifying.
		botonRetrocederAOcultarPorqueEsDeCrearGO.SetActive (false);
		scriptCrearModificarJuegoGO.GuardarTituloModificar ();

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
