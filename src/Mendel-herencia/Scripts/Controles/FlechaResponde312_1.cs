/*
 * Arrow that either flashes a warning or swaps the cross view for the genotype-check panel. If
 * either stored free-cross genotype has "WW" at positions 10–11, only textoLosMuertosGO fades in
 * and out. Otherwise the arrow, both sliders and both parent objects are hidden and
 * panelComprobacionGenotiposGO is shown.
 */
using UnityEngine;


public class FlechaResponde312_1 : MonoBehaviour {

    public GameObject miObjeto;


    public int LeyActual;


    public Renderer rend;

    //Panel donde se encuentran los botones
    public GameObject panelComprobacionGenotiposGO;

    //para hacer desaparecer esta flecha cruce libre
    public GameObject estaFlechaAOcultar;

    public GameObject sliderPADesaparecerGO;

    public GameObject sliderMADesaparecerGO;

    public GameObject padreAOcultarGO;

    public GameObject madreAOcultarGO;

    public GameObject textoLosMuertosGO;

    void Start () {

        // Four parents up from the arrow, replacing any Inspector value; a shallower hierarchy
        // throws here.
        miObjeto = transform.parent.parent.parent.parent.gameObject; 

    }

	void OnMouseDown () {
        // Both genotype strings need at least 12 characters, or Substring throws.
        if (VariablesEstaticas.genotipoPadreCruzLibre.Substring(10,2) == ("WW") || VariablesEstaticas.genotipoMadreCruzLibre.Substring(10, 2) == ("WW"))
        {
            LeanTween.alphaText(textoLosMuertosGO.GetComponent<RectTransform>(), 1f, 0.1f);
            // The fade-out waits 3 s, so the message stays visible until then.
            LeanTween.alphaText(textoLosMuertosGO.GetComponent<RectTransform>(), 0f, 0.3f).setDelay(3);

        }
        else
        {
            rend.material.color = Color.blue;

            estaFlechaAOcultar.SetActive(false);
            sliderMADesaparecerGO.SetActive(false);
            sliderPADesaparecerGO.SetActive(false);

            panelComprobacionGenotiposGO.SetActive(true);
            padreAOcultarGO.SetActive(false);
            madreAOcultarGO.SetActive(false);

        }
	   		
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
