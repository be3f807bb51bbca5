/*
 * Turns the cube one step back to show the previous page, mirroring FlechaRespondeBloqueBajar. A
 * click, ignored while a turn is running, reads face and page from the VariablesDeEscenaOtrasCosas
 * on ObjetoARotarGO. It clones the previous page template onto the previous face, sets both
 * arrows, starts a LeanTween rotation and lowers the counters at once. AlAcabarGiro runs when the
 * rotation ends: it destroys the page clone left behind, hides the old face and accepts clicks
 * again.
 */
using UnityEngine;
using UnityEngine.UI;

public class FlechaRespondeBloqueSubir : MonoBehaviour {
	public GameObject ObjetoARotarGO;
	public int GradosARotar;
	public float Velocidad;
	public Renderer rend;
	public GameObject CaraAMostrarGO;
	public GameObject CaraActualGO;
	public GameObject DondeBuscoPaginasGO;
	public GameObject FlechaSiguienteAbajoGO;
	public GameObject FlechaSiguienteArribaGO;
	public GameObject PaginaYaInstanciadaGO;
	public GameObject PaginaAInstanciar;
	public GameObject ObjetoParentDeLaInstancia;
	public GameObject ObjetoParentDeLaInstanciaVieja;
	public GameObject PaginaADestruirGO;
	public VariablesDeEscenaOtrasCosas scriptManejo;
	
	public bool flechaBajar = true;
	public bool clicadaLaFlecha = false;
	
	
	
	void OnMouseDown(){
		if (clicadaLaFlecha == false){
			// Cleared only in AlAcabarGiro, so further clicks are ignored until the rotation ends.
			clicadaLaFlecha = true;
			
			
			rend.material.color = Color.blue;
			
			scriptManejo = ObjetoARotarGO.GetComponent<VariablesDeEscenaOtrasCosas>();
			int ladoactual=scriptManejo.CaraActual;
			int temactual=scriptManejo.TemaActual;
			int páginaactual=scriptManejo.PaginaActual;
			int CantidadPaginasTema = scriptManejo.CantidadPaginasTema [1]; 
			// Faces wrap downward: before face 1 comes face 4.
			int caramostrar= ladoactual-1;
			if (caramostrar==0){
				caramostrar=4;
			}
			int paginamostrarestenumero = páginaactual -1;
			
			CaraAMostrarGO.SetActive (true);
			
			GameObject PaginaASer = DondeBuscoPaginasGO.transform.FindChild("pagina1" + paginamostrarestenumero).gameObject;
			ObjetoParentDeLaInstancia = GameObject.Find("TodoElCubo/Cara"+caramostrar+"/ContenidoVariableCara"+caramostrar);
			GameObject PaginaInstanciada = Instantiate (PaginaASer, ObjetoParentDeLaInstancia.transform);
			
			
			// Rotates +90 degrees about X, the opposite of the -90 used when moving down.
			float anguloXobjeto = 90f;
			PaginaInstanciada.transform.Rotate (anguloXobjeto, 0, 0);
			PaginaInstanciada.SetActive (true);
			
			if (paginamostrarestenumero == 1) {
				
				FlechaSiguienteArribaGO.SetActive (false);
				
			} else {
				
				FlechaSiguienteArribaGO.SetActive (true);
			}
			
			// The down arrow stays visible unless the page reached equals the count taken from
			// entry 1 of CantidadPaginasTema.
			if (paginamostrarestenumero != CantidadPaginasTema) {
				
				FlechaSiguienteAbajoGO.SetActive (true);
				
			}else{
				FlechaSiguienteAbajoGO.SetActive (false);
			}
			

			
			
			LeanTween.rotateAroundLocal(ObjetoARotarGO,Vector3.left, GradosARotar, Velocidad).setLoopClamp(1).setOnComplete(AlAcabarGiro);
			
			// Counters change before the rotation finishes, so AlAcabarGiro sees the new page.
			if (scriptManejo.CaraActual == 1){scriptManejo.CaraActual=4;} else 
				     {scriptManejo.CaraActual=scriptManejo.CaraActual - 1;}	
			scriptManejo.PaginaActual=scriptManejo.PaginaActual - 1;
		
		}
	}

	
	void OnMouseEnter () {
		rend.material.color = Color.red;
	}
	void OnMouseExit () {
		rend.material.color = new Color(0.07f,0.62f,0.05f,1.00f);		
	}
	void OnMouseUp () {
		rend.material.color = Color.red;
	}
	
	
	public void AlAcabarGiro(){ 
		string actual=CaraActualGO.name;
		string nume=actual.Substring(4, 1);
		ObjetoParentDeLaInstanciaVieja = GameObject.Find("TodoElCubo/Cara"+nume+"/ContenidoVariableCara"+nume);
		// PaginaActual already holds the new page, so the page left behind is PaginaActual + 1:
		// going back from page 3 to page 2 destroys "pagina13(Clone)".
		string PaginaADestruirStringAuxiliar = "pagina1"+(scriptManejo.PaginaActual+1)+"(Clone)";
		GameObject PaginaADestruirGO = ObjetoParentDeLaInstanciaVieja.transform.FindChild (PaginaADestruirStringAuxiliar).gameObject;
		Destroy (PaginaADestruirGO);
		
		
		CaraActualGO.SetActive (false);
		//cambiovarparaclicar
		clicadaLaFlecha = false;
		
	}
}
