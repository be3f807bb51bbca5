/*
 * Next-page arrow for the sheet pages. A click maps the name of the page that holds the arrow to
 * the next page, clones that page and animates the swap. The old page turns 180° about Y while the
 * clone turns into view over 0.6 s. When the old page's tween ends, that page is destroyed along
 * with this arrow. The last page of each law's sequence returns to Hoja2 and sets the matching
 * vistaLey flag in VariablesEstaticas.
 */
using UnityEngine;

public class FlechaRespondeModulo : MonoBehaviour {

    public int LeyActual;

    public GameObject miObjeto;

    public GameObject nuevoObjeto;

    public GameObject creadoObjeto;


    public GameObject MendelioACopiarGO;
    public GameObject creadoMendelio;





    public Renderer rend;

	// Use this for initialization
	void Start () {
        // Five parents up, replacing any Inspector value; a shallower hierarchy throws here.
        miObjeto = transform.parent.parent.parent.parent.parent.gameObject; //Display es el panel de las hojas bastardas
        // Looked up by name once at start; it is null if no active object is called Mendelio.
        MendelioACopiarGO = GameObject.Find("Mendelio");

        
    }
	
	void OnMouseDown () {


        VariablesEstaticas.EstoyEnLey = LeyActual;

        rend.material.color = Color.blue;

        // Only Hoja1 is matched without "(Clone)", because every later page is a copy made by the
        // Instantiate call below, which appends that suffix. A name not listed leaves nuevoObjeto
        // as it was, either the Inspector value or the previous click's pick, and that object is
        // what gets cloned.
        switch(miObjeto.name)
		{
		case "Hoja1":
				nuevoObjeto = GameObject.Find("Hoja2");
			break;
		case "Hoja1(Clone)":
				nuevoObjeto = GameObject.Find("Hoja2");
				break;
		case "Hoja2(Clone)":
				nuevoObjeto = GameObject.Find("Hoja211");
				break;
		case "Hoja211(Clone)":
				nuevoObjeto = GameObject.Find("Hoja212");
			break;
		case "Hoja212(Clone)":
				nuevoObjeto = GameObject.Find("Hoja213");
			break;
		case "Hoja213(Clone)":
				nuevoObjeto = GameObject.Find("Hoja214");
			break;
		case "Hoja214(Clone)":
				nuevoObjeto = GameObject.Find ("Hoja2");
                // Example: from Hoja214(Clone) the arrow leads back to Hoja2 and marks the first
                // law as seen. Laws 2 to 4 do the same at Hoja224, Hoja235 and Hoja247.
                VariablesEstaticas.vistaLey1 = true;
			break;
		case "Hoja221(Clone)":
			nuevoObjeto = GameObject.Find("Hoja222");
			break;
		case "Hoja222(Clone)":
			nuevoObjeto = GameObject.Find("Hoja223");
			break;
		case "Hoja223(Clone)":
			nuevoObjeto = GameObject.Find("Hoja224");
			break;
		case "Hoja224(Clone)":
			nuevoObjeto = GameObject.Find ("Hoja2");
                VariablesEstaticas.vistaLey2 = true;
            break;
		case "Hoja231(Clone)":
			nuevoObjeto = GameObject.Find("Hoja232");
			break;
		case "Hoja232(Clone)":
			nuevoObjeto = GameObject.Find("Hoja233");
			break;
		case "Hoja233(Clone)":
			nuevoObjeto = GameObject.Find("Hoja234");
			break;
		case "Hoja234(Clone)":
				nuevoObjeto = GameObject.Find("Hoja235");
			break;
		case "Hoja235(Clone)":
			nuevoObjeto = GameObject.Find ("Hoja2");
                VariablesEstaticas.vistaLey3 = true;
            break;

                case "Hoja241(Clone)":
                    nuevoObjeto = GameObject.Find("Hoja242");
                    break;
                case "Hoja242(Clone)":
                    nuevoObjeto = GameObject.Find("Hoja243");
                    break;
                case "Hoja243(Clone)":
                    nuevoObjeto = GameObject.Find("Hoja244");
                    break;
                case "Hoja244(Clone)":
                    nuevoObjeto = GameObject.Find("Hoja245");
                    break;
                case "Hoja245(Clone)":
                    nuevoObjeto = GameObject.Find("Hoja246");
                    break;
                case "Hoja246(Clone)":
                    nuevoObjeto = GameObject.Find("Hoja247");
                    break;
                case "Hoja247(Clone)":
                    nuevoObjeto = GameObject.Find("Hoja2");
                    VariablesEstaticas.vistaLey4 = true;
                    break;

                    // This block goes from Hoja311 to Hoja312 and back to Hoja3, or from Hoja315
                    // to Hoja316 and back to Hoja3, without setting any flag.
                    case "Hoja3(Clone)":
			nuevoObjeto = GameObject.Find("Hoja311");
			break;
		case "Hoja311(Clone)":
			nuevoObjeto = GameObject.Find("Hoja312");
			break;
		case "Hoja312(Clone)":
			nuevoObjeto = GameObject.Find ("Hoja3");
			break;
		case "Hoja315(Clone)":
			nuevoObjeto = GameObject.Find("Hoja316");
			break;
		case "Hoja316(Clone)":
			nuevoObjeto = GameObject.Find ("Hoja3");
			break;

		case "Hoja4(Clone)":
			nuevoObjeto = GameObject.Find ("Hoja1");
			break;

		case "Hoja5(Clone)":
			nuevoObjeto = GameObject.Find ("Hoja1");
			break;


		}

		// The copy spawns at (0, 10, 0), facing 180° about Y.
		creadoObjeto = Instantiate(nuevoObjeto, new Vector3(0f, 10, 0f), Quaternion.Euler(0, 180, 0));

        
        LeanTween.rotateAround(creadoObjeto, Vector3.down, 180f, 0.6f);
		LeanTween.rotateY (miObjeto, 180f, 0.6f).setOnComplete(InstanciaDestruyeRota);

		// Stores the clone's name, for example "Hoja211(Clone)", which is the form this switch
		// reads on the next click.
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
