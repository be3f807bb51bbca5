/*
 * Language button. Hovering plays a sound and enlarges this button above the other one. Pressing
 * shows the loading object, plays a click and stores this button's language.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class botonIdiomas : MonoBehaviour {

	public GameObject botonActual;
	public GameObject botonElOtro;
	public AudioSource audioSc;
	public bool idiomaEspEnEsteBoton;
	public GameObject cargandoGO;
	// Use this for initialization
	void Start () {
		
	}
	
	
	
	void OnMouseDown () {
		cargandoGO.SetActive(true);
		audioSc.clip=(AudioClip)Resources.Load("botonPulsado");audioSc.volume=.08f; audioSc.Play();
		LeanTween.scale(botonActual, new Vector3(2f,2f,2f),0.1f);
		LeanTween.scale(botonElOtro, new Vector3(1f,1f,1f),0.1f);
		// The language is kept in a static field, so it survives the scene load for other scripts
		// to read.
		IdioEst.idiomaEsp=idiomaEspEnEsteBoton;
		// Juego1Menu is loaded after the language is stored.
		SceneManager.LoadScene("Juego1Menu");
		
	}
	void OnMouseEnter () {
		audioSc.clip=(AudioClip)Resources.Load("asobreBotonxxx");audioSc.volume=.04f; audioSc.Play();
		
		LeanTween.scale(botonActual, new Vector3(2.5f,2.5f,2.5f),0.1f);
		LeanTween.scale(botonElOtro, new Vector3(1.5f,1.5f,1.5f),0.1f);
	}
	
	void OnMouseExit () {
		// Leaving the button returns both buttons to the same 1.81 rest scale.
		LeanTween.scale(botonActual, new Vector3(1.81f,1.81f,1.81f),0.1f);
		LeanTween.scale(botonElOtro, new Vector3(1.81f,1.81f,1.81f),0.1f);
		
	}
	
	void OnMouseUp () {
		
		
	}
}
