/*
 * Arrow that records the current law, hides the genotype-check panel and flips to a fresh copy of
 * the Hoja313 page. The clone turns in while miObjeto turns out over 0.6 s, and miObjeto is
 * destroyed when its tween finishes.
 */
using UnityEngine;


public class FlechaResponde312_2 : MonoBehaviour {

    public int LeyActual;

    public GameObject miObjeto;

    GameObject nuevoObjeto;

    GameObject creadoObjeto;



    public Renderer rend;

    //Panel donde se encuentran los botones
    public GameObject panelComprobacionGenotiposGO;

    //para hacer desaparecer esta flecha cruce libre
    public GameObject estaFlechaAOcultar;

    // Use this for initialization
    void Start () {
    
	}
	
	void OnMouseDown () {

        VariablesEstaticas.EstoyEnLey = LeyActual;

		rend.material.color = Color.blue;

		// When the two indices sum to -2, for example both -1, the first is reset to 0.
		if (VariablesEstaticas.caracter1AMostrarEnElPanel + VariablesEstaticas.caracter2AMostrarEnElPanel == -2) {
			VariablesEstaticas.caracter1AMostrarEnElPanel = 0;
		}

		panelComprobacionGenotiposGO.SetActive(false);

		// Find sees only active objects, so a missing Hoja313 makes Instantiate fail.
		nuevoObjeto = GameObject.Find("Hoja313");
		creadoObjeto = Instantiate(nuevoObjeto, new Vector3(0f, 10, 0f), Quaternion.Euler(0, 180, 0));
		
		LeanTween.rotateAround(creadoObjeto, Vector3.down, 180f, 0.6f);
		LeanTween.rotateY (miObjeto, 180f, 0.6f).setOnComplete(InstanciaDestruyeRota);
		
		// Unity names the copy "Hoja313(Clone)".
		ControlDeHojaActual.hojaActual = creadoObjeto.name;
		
	}

	 void InstanciaDestruyeRota() {
		
		
		DestroyObject (miObjeto);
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
