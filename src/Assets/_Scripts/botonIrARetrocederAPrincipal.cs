/*
 * On click, clears the shared DatosJuego1 mode string to empty.
 */
using UnityEngine;

public class botonIrARetrocederAPrincipal : MonoBehaviour {

	void OnMouseDown () {
		
		DatosJuego1.IrACrearOModificarOBorrar="";
		
		
	}
}
