using UnityEngine;

public class scriptCrearGuardarTitulo : MonoBehaviour {
	public Renderer rend;

	public scriptCrearModificarJuego scriptCrearModificarJuegoGO;

	public bool juegoTipoTexto;

	public GameObject botonRetrocederCreandoTituloGO;

	// Use this for initialization
	void Start () {
	}

	void OnMouseDown () {

		rend.material.color = Color.white;
		DatosJuego1.staticCreandoJuegoTexto = juegoTipoTexto;

		botonRetrocederCreandoTituloGO.SetActive (false); //oculto el boton retroceder de la pantalla crear preguntas, porque si no, cuando lo aprietas en crearPreguntas de dispara el void de BorrarJuego
		scriptCrearModificarJuegoGO.GuardarTitulo ();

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
