/*
 * Arrow that starts a new generation. It copies the two offspring genotype texts into the stored
 * free-cross parent genotypes, records the law and flips to a new copy of Hoja313. The old page
 * miObjeto turns away over 0.6 s and is destroyed when that tween completes.
 */
using UnityEngine;
using UnityEngine.UI;

public class FlechaResponde313NuevaGeneracion : MonoBehaviour {

    public int LeyActual;

    public GameObject miObjeto;

    GameObject nuevoObjeto;

    GameObject creadoObjeto;



    public Renderer rend;

    public Text GThijoConvertidoEnPadre;
    public Text GThijoConvertidoEnMadre;

    // Use this for initialization
    void Start () {
    
	}
	
	void OnMouseDown () {



        // These become the genotypes that FlechaResponde312_1 checks with Substring(10,2), so both
        // texts need at least 12 characters.
        VariablesEstaticas.genotipoPadreCruzLibre = GThijoConvertidoEnPadre.text;
        VariablesEstaticas.genotipoMadreCruzLibre = GThijoConvertidoEnMadre.text;


		VariablesEstaticas.EstoyEnLey = LeyActual;

		rend.material.color = Color.blue;

		if (VariablesEstaticas.caracter1AMostrarEnElPanel + VariablesEstaticas.caracter2AMostrarEnElPanel == -2) {
			VariablesEstaticas.caracter1AMostrarEnElPanel = 0;
		}

		nuevoObjeto = GameObject.Find("Hoja313");
		creadoObjeto = Instantiate(nuevoObjeto, new Vector3(0f, 10, 0f), Quaternion.Euler(0, 180, 0));
		
		LeanTween.rotateAround(creadoObjeto, Vector3.down, 180f, 0.6f);
		LeanTween.rotateY (miObjeto, 180f, 0.6f).setOnComplete(InstanciaDestruyeRota);
		
		ControlDeHojaActual.hojaActual = creadoObjeto.name;
		
	}

	 void InstanciaDestruyeRota() {
		
		
		DestroyObject (miObjeto);
	}

	void OnMouseEnter() {
		rend.material.color = Color.yellow;
	}
	
	void OnMouseExit() {
		rend.material.color = Color.white;
	}
	
	void OnMouseUp() {
		rend.material.color = Color.red;
	}

	
}
