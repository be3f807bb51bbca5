/*
 * Save-question button: clicking stores the current question through the shared editor script,
 * then has that script print its question list.
 */
using UnityEngine;

public class scriptCrearGuardarPregunta : MonoBehaviour {
	public Renderer rend;

	public scriptCrearModificarJuego scriptCrearModificarJuegoGO;

	// Use this for initialization
	void Start () {
		
	}

	void OnMouseDown () {

		rend.material.color = Color.white;

		scriptCrearModificarJuegoGO.GuardarPregunta ();

		scriptCrearModificarJuegoGO.MostrarListaConsola ();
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
