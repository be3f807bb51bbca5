/*
 * On click, sets the shared DatosJuego1 mode string to "Crear".
 */
using UnityEngine;

public class botonIrACrear : MonoBehaviour {

	void OnMouseDown () {
		
		
		DatosJuego1.IrACrearOModificarOBorrar="Crear";
		
		
	}
}
