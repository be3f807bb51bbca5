using UnityEngine;
using UnityEngine.UI;

public class FlechaRespondeCorazon : MonoBehaviour {


	public GameObject miObjeto;

	public Renderer rend;
	public Renderer rendCorazon;

	public GameObject panelAVisibilizarGO;

    //Nuevos padres
    public Text TextoGenotipoHijoAPadreGO;
    public Text TextoGenotipoHijoAMadreGO;

    public Text TextoGenotipoHijoAPadreTitGO;
    public Text TextoGenotipoHijoAMadreTitGO;

    public Text GenotipoMostradoHijoAPadrePanelGO;
    public Text GenotipoMostradoHijoAMadrePanelGO;

    public TextMesh genotipoSobreCabezaGO;

    public GameObject[] mendelioNumGO = new GameObject[10];

    // Use this for initialization
    void Start () {
	
		rend.material.color = Color.white;
	}
	
	void OnMouseDown () {
        rend.material.color = Color.red;

        //nos recordamos del mendelio que es
        int numMendelio;
        // The character at index 9 of the parent's name is the mendelio number. For example,
        // "Mendelito3" gives 3. Only one digit is read, so 0–9. If it is not a digit, TryParse
        // leaves numMendelio at 0. A name shorter than 10 characters throws.
        int.TryParse( transform.parent.gameObject.name.Substring(9, 1),out numMendelio);
       


        //Cambiamos el color de todos los mendelios con el mismo genotipo
        for (int i = 0; i < 10; i++) {

            // This whitens the sphere of every mendelio sharing column 0 of Genot with the clicked
            // one, skipping any whose column 5 is "WW".
            if (VariablesEstaticas.Genot[numMendelio,0] == VariablesEstaticas.Genot[i,0] && VariablesEstaticas.Genot[i,5] != "WW")
            {
                // The path must match the prefab hierarchy exactly, or Find returns null and the
                // next line throws.
                miObjeto = GameObject.Find("Mendelito" + i + "/Mendelio/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/PanelitoGenotipo/Sphere");
                Renderer rendEsfera = miObjeto.GetComponent<Renderer>();

                rendEsfera.material.color = Color.white;

            }


        }

        //Situando el genotipo en función de si es xx o xy lo ponemos en un sitio o en otro
        GameObject capaPadre = GameObject.Find("Hoja313(Clone)/CanvasPanelNuevosPadres");


        // These texts are looked up on every click from the current Hoja313 clone, replacing
        // whatever was assigned in the inspector.
        TextoGenotipoHijoAPadreGO = GameObject.Find("Hoja313(Clone)/CanvasPanelNuevosPadres/GenotipoNuevoPadreGT").GetComponent<Text>();
        TextoGenotipoHijoAMadreGO = GameObject.Find("Hoja313(Clone)/CanvasPanelNuevosPadres/GenotipoNuevaMadreGT").GetComponent<Text>();

        TextoGenotipoHijoAPadreTitGO = GameObject.Find("Hoja313(Clone)/CanvasPanelNuevosPadres/GenotipoNuevoPadre").GetComponent<Text>();
        TextoGenotipoHijoAMadreTitGO = GameObject.Find("Hoja313(Clone)/CanvasPanelNuevosPadres/GenotipoNuevaMadre").GetComponent<Text>();

        GenotipoMostradoHijoAPadrePanelGO = GameObject.Find("Hoja313(Clone)/CanvasPanelNuevosPadres/GTsobreCabezaP").GetComponent<Text>();
        GenotipoMostradoHijoAMadrePanelGO = GameObject.Find("Hoja313(Clone)/CanvasPanelNuevosPadres/GTsobreCabezaM").GetComponent<Text>();



        // Column 0 equal to "XX" makes the clicked mendelio the mother. Any other value makes it
        // the father.
        if (VariablesEstaticas.Genot[numMendelio, 0] == "XX")
        {
            TextoGenotipoHijoAMadreGO.text = VariablesEstaticas.genotipoTotalHijo[numMendelio];

            if (!IdioEst.idiomaEsp)
            {
                TextoGenotipoHijoAMadreTitGO.text = "Now we have a mother! Her genotype:";
            }
            else
            {
                TextoGenotipoHijoAMadreTitGO.text = "¡Ya tenemos una madre! Su genotipo: ";
            }

            //Poniendo de genotipo de layor el que tenemos en el robot
            genotipoSobreCabezaGO = GameObject.Find("Mendelito"+numMendelio+"/Mendelio/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/PanelitoGenotipo/TextoGenotipo").GetComponent<TextMesh>();

            GenotipoMostradoHijoAMadrePanelGO.text = genotipoSobreCabezaGO.text;


            //Y provocamos la aparición de un óvulo en la card
            GameObject ovuloBloque = capaPadre.transform.Find("BloqueOvulos").gameObject;
            ovuloBloque.SetActive(true);

            //enviando a ese prefabricado un mensaje para que evalúe los gametos resultantes
            ovuloBloque.GetComponent<ScriptBotonMostrarOvulosDesdeElPanel>().SendMessage("evaluarGametos");

            //si es una mujer aparecerá un ovulo
           
        }
        else
        {
            TextoGenotipoHijoAPadreGO.text = VariablesEstaticas.genotipoTotalHijo[numMendelio];

            if (!IdioEst.idiomaEsp)
            {
                TextoGenotipoHijoAPadreTitGO.text = "Now we have a father! His genotype:";
            }
            else
            {
                TextoGenotipoHijoAPadreTitGO.text = "¡Ya tenemos un padre! Su genotipo: ";
            }

            //Poniendo de genotipo de layor el que tenemos en el robot
            genotipoSobreCabezaGO = GameObject.Find("Mendelito" + numMendelio + "/Mendelio/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/PanelitoGenotipo/TextoGenotipo").GetComponent<TextMesh>();

            GenotipoMostradoHijoAPadrePanelGO.text = genotipoSobreCabezaGO.text;

            //y provocamos apareciión de “le” espermatozoide en la card
            GameObject espermBloque = capaPadre.transform.Find("BloqueEsper").gameObject;
            espermBloque.SetActive(true);

            //enviando a ese prefabricado un mensaje para que evalúe los gametos resultantes
            espermBloque.GetComponent<ScriptBotonMostrarEsperDesdeElPanel>().SendMessage("evaluarGametos");
        }
        

        // The new-generation button appears only once both parent genotype texts are filled, so
        // parents can be picked in either order.
        if (TextoGenotipoHijoAPadreGO.text != string.Empty && TextoGenotipoHijoAMadreGO.text != string.Empty)
        {
            GameObject botonResultado = capaPadre.transform.Find("BotonProducirNuevaGeneracion").gameObject;
            botonResultado.SetActive(true);
        }

    }

	void OnMouseEnter() {
        // Grey only replaces white, so a clicked (red) arrow keeps its colour on hover and on
        // exit.
        if (rend.material.color == Color.white)
        {
            rend.material.color = Color.grey;
        }
	

    }
	
	void OnMouseExit() {
        if (rend.material.color == Color.grey)
        {
            rend.material.color = Color.white;
        }

    }
	
	void OnMouseUp() {
		rend.material.color = Color.red;
	}

}
