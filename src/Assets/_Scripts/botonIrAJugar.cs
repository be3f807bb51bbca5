/*
 * On click, sets the shared DatosJuego1 mode string to "Jugar".
 */
using UnityEngine;

public class botonIrAJugar : MonoBehaviour {

	void OnMouseDown () {
		
		
			DatosJuego1.IrACrearOModificarOBorrar="Jugar";
	
		
	}
}
