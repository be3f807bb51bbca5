/*
 * Clicking this arrow brings the menu back. It turns the arrow blue, activates the menu, its six
 * other items and the global arrow, and hides the yellow panel. Hovering turns it red and leaving
 * restores green.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FlechaRespondeMenuSimpleTodoLoDemas : MonoBehaviour {
	  
	public Renderer rend;
	public GameObject objetoMenu;
	public GameObject elOtroItemDelMenuGO1;
	public GameObject elOtroItemDelMenuGO2;
	public GameObject elOtroItemDelMenuGO3;
	public GameObject elOtroItemDelMenuGO4;
	public GameObject elOtroItemDelMenuGO5;
	public GameObject elOtroItemDelMenuGO6;
	public GameObject flechaGlobalGO;
	public GameObject panelAMostrarGO;	// este es el que hay que esconder siempre, el amarillo

	void OnMouseDown() {
		rend.material.color = Color.blue;
		// None of these references is null-checked, so each one must be assigned.
		objetoMenu.SetActive (true);
		elOtroItemDelMenuGO1.SetActive (true);
		elOtroItemDelMenuGO2.SetActive (true);
		elOtroItemDelMenuGO3.SetActive (true);
		elOtroItemDelMenuGO4.SetActive (true);
		elOtroItemDelMenuGO5.SetActive (true);
		elOtroItemDelMenuGO6.SetActive (true);
		flechaGlobalGO.SetActive (true);
		panelAMostrarGO.SetActive (false);
	}

	void OnMouseEnter() {
		rend.material.color = Color.red;
	}

	void OnMouseExit() {
		rend.material.color = new Color(0.07f, 0.62f, 0.05f, 1f);
	}
	
	void OnMouseUp() {
		rend.material.color = Color.red;
	}
}
