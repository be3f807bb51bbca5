/*
 * On click, sets the shared mode string to "RetrocederCrear".
 */
using UnityEngine;

public class botonIrARetrocederCrear : MonoBehaviour {

	void OnMouseDown () {
		
	DatosJuego1.IrACrearOModificarOBorrar="RetrocederCrear";
		
	}
}
