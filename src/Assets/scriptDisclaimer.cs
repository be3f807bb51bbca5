/*
 * Makes a clickable 3D button that turns red under the pointer and shows the assigned pop-up
 * object when pressed; this script never hides it again.
 */
using UnityEngine;


public class scriptDisclaimer : MonoBehaviour {

	public Renderer rend;

	public GameObject popUpGO;

	//-----------------------------------------
	void Start () {
	}

	void OnMouseDown() { 
		rend.material.color = Color.white; 
		popUpGO.SetActive(true);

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
