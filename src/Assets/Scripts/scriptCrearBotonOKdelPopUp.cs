/*
 * OK button of the popup: clicking deactivates the popup window object, which closes it, and
 * hovering turns the button red, then white again on exit.
 */
using UnityEngine;

public class scriptCrearBotonOKdelPopUp : MonoBehaviour {
	public Renderer rend;

	public GameObject ventanaPopUpGO;

	// Use this for initialization
	void Start () {
		
	}

	void OnMouseDown () {
		rend.material.color = Color.white;

		ventanaPopUpGO.SetActive (false);
	}

	void OnMouseEnter (){
		rend.material.color = Color.red;
	}

	void OnMouseExit (){
		rend.material.color = Color.white;
	}

	void OnMouseUp (){
		rend.material.color = Color.red;
	}

}
