/*
 * Each click flips the shared VariablesEstaticas.EnPruebasBoolJuego1 flag between true and false.
 */
using UnityEngine;


	public class scriptPuertaTraseraJuego1 : MonoBehaviour{


	//--------------ACTIVAO O DESACTIVO BOTONES PUERSTA TRASERA-------------
	private void OnMouseDown() {

			if(!VariablesEstaticas.EnPruebasBoolJuego1){
				VariablesEstaticas.EnPruebasBoolJuego1 = true;
			}
			else{
				VariablesEstaticas.EnPruebasBoolJuego1 = false;
			}


	}//
}
