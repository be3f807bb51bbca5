/*
 * Quit button: clicking ends the application through Application.Quit, and hovering turns its
 * renderer green, then white again on exit.
 */
using UnityEngine;

public class scriptBotonSalirTotalmenteDelPrograma : MonoBehaviour {
	public Renderer rend;

	void OnMouseDown () {

		Application.Quit();

	}

	void OnMouseEnter (){
		rend.material.color = Color.green;
	}

	void OnMouseExit (){
		rend.material.color = Color.white;;
	}

	void OnMouseUp (){
		rend.material.color = Color.green;
	}

}
