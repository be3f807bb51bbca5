/*
 * On click, sets the shared DatosJuego1 mode string to "Borrar".
 */
using UnityEngine;

public class botonIrAEliminar : MonoBehaviour {

	void OnMouseDown () {
		
		
		DatosJuego1.IrACrearOModificarOBorrar="Borrar";
		
		
	}
}
