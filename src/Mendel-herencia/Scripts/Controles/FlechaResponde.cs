/*
 * Clicking turns the arrow blue and loads scene "Juego1". Hover and release make it red, and
 * leaving sets it back to green.
 */
using UnityEngine;
using UnityEngine.SceneManagement; //necesario

public class FlechaResponde : MonoBehaviour {

	public Renderer rend;

	void OnMouseDown () {
		rend.material.color = Color.blue;

		SceneManager.LoadScene ("Juego1");
	}
	
	void OnMouseEnter() {
		rend.material.color = Color.red;
	}
	
	void OnMouseExit() {
		rend.material.color = new Color(18f/255f, 158f/255f, 12f/255f, 255f/255f);
	}
	
	void OnMouseUp() {
		rend.material.color = Color.red;
	}

}
