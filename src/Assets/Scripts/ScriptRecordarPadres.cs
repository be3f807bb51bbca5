/*
 * The object's colour follows the mouse: green on hover, blue on press, red on release and white
 * on leave. Pressing also shows one panel and hides a button.
 */
using UnityEngine;

public class ScriptRecordarPadres : MonoBehaviour {

    public Renderer rend;

    public GameObject PanelAMostrar;

    public GameObject BotonAOcultar;



    void OnMouseDown () {
        rend.material.color = Color.blue;

        PanelAMostrar.SetActive(true);
        BotonAOcultar.SetActive(false);




    }

	void OnMouseEnter() {
		rend.material.color = Color.green;
	}

	void OnMouseExit() {
		rend.material.color = Color.white;
	}
	
	void OnMouseUp() {
		rend.material.color = Color.red;
	}

}
