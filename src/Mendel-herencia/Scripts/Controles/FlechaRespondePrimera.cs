/*
 * Clicking shows FlechaAMostrar, TextoAMostrar and TelonAMostrar, hides FlechaAOcultar and colours
 * this arrow blue. Hover and release turn it red.
 */
using UnityEngine;


public class FlechaRespondePrimera : MonoBehaviour {

    public Renderer rend;
    public GameObject TextoAMostrar;
    public GameObject FlechaAMostrar;
    public GameObject FlechaAOcultar;
    public GameObject CortinaAMostrar;
    public GameObject TelonAMostrar;

    public int LeyActual;


    // Use this for initialization
    void Start () {

	}
	
	void OnMouseDown () {

        FlechaAMostrar.SetActive(true);
        FlechaAOcultar.SetActive(false);
        TextoAMostrar.SetActive(true);
        TelonAMostrar.SetActive(true);

        rend.material.color = Color.blue;
    }
	
	void OnMouseEnter() {
		rend.material.color = Color.red;
	}
	
	void OnMouseExit() {
		// Channel values out of 255 are scaled to 0–1: RGB 18, 158, 12 at full opacity.
		rend.material.color = new Color(18f/255f, 158f/255f, 12f/255f, 255f/255f);
	}
	
	void OnMouseUp() {
		rend.material.color = Color.red;
	}

}
