/*
 * On click, sets the shared mode string to "RetrocederPreguntasCreando".
 */
using UnityEngine;

public class botonRetrocederDesdePreguntas_Creando : MonoBehaviour {

	void OnMouseDown () {
		
		DatosJuego1.IrACrearOModificarOBorrar="RetrocederPreguntasCreando";
		
		
	}
}
