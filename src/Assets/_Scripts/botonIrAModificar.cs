/*
 * On click, sets the mode to "Modificar" and closes the dropdown, then reopens it 0.3 seconds
 * later through a coroutine.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class botonIrAModificar : MonoBehaviour {
	public Dropdown listaDeModificarGO;
	
	void OnMouseDown () {
		StartCoroutine("chapuzaParaEvitarErrorSatanico");
		DatosJuego1.IrACrearOModificarOBorrar="Modificar";
		
		
	}
	IEnumerator chapuzaParaEvitarErrorSatanico(){
		listaDeModificarGO.Hide();
		yield return new WaitForSeconds(0.3f);
		listaDeModificarGO.Show();

	}
}
