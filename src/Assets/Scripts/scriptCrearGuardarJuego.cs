/*
 * Save button of the game editor: clicking saves through scriptCrearModificarJuego, as a new game
 * in create mode and as a modified game otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class scriptCrearGuardarJuego : MonoBehaviour {
	public Renderer rend;

	public scriptCrearModificarJuego scriptCrearModificarJuegoGO;

	// Use this for initialization
	void Start () {
		
	}

	void OnMouseDown () {

		rend.material.color = Color.white;
		// Any mode string other than exactly Crear, including modify, takes the modified-game save
		// path.
		if (DatosJuego1.IrACrearOModificarOBorrar == "Crear") {
			scriptCrearModificarJuegoGO.GuardarJuego ();		
		} else {
			scriptCrearModificarJuegoGO.GuardarJuegoModificado ();		
		}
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
