/*
 * Makes a clickable 3D button that turns red under the pointer and tells the linked
 * scriptCrearModificarJuego to step back one question when pressed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class scriptCrearRetroceder : MonoBehaviour {

    public Renderer rend;
	public scriptCrearModificarJuego scriptCrearModificarJuegoGO; 



	//-----------------------------------------
	void Start () {

    }


    void OnMouseDown() { 
		// White marks the press; release turns it red again.
		rend.material.color = Color.white; 
		scriptCrearModificarJuegoGO.RetrocederPregunta(); 
	}

    void OnMouseEnter() { 
		rend.material.color = Color.red; 
	}

    void OnMouseExit() { 
		rend.material.color = Color.white; 
	}

    void OnMouseUp() { 
		rend.material.color = Color.red; 
	}
}
