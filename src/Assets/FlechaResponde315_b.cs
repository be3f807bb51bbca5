/*
 * Handles clicks on an arrow. When the current sheet is the 315 copy, a click turns the arrow
 * blue, hides and shows a few objects, then slides eight objects one after another to their
 * targets. Hovering and pressing change the arrow's colour.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FlechaResponde315_b : MonoBehaviour {
	  
	public Renderer rend;
	public GameObject HojaActual;

	public GameObject ObjetoAMostrar1;
	public GameObject ObjetoAMostrar2;
	public GameObject ObjetoAMostrar3;
	public GameObject EsperAMostrar1;
	public GameObject EsperAMostrar2;
	public GameObject EsperAMostrar3;
	public GameObject EsperAMostrar4;
	public GameObject ObjetoAMover1;
	public GameObject ObjetoAMover2;
	public GameObject ObjetoAMover3;
	public GameObject ObjetoAMover4;

	public GameObject ObjetoADesparecer1;
	public GameObject ObjetoADesparecer2;
	public GameObject ObjetoADesparecer3;
	public GameObject ObjetoADesparecer4;

	public GameObject DestinoEsper1;
	public GameObject DestinoEsper2;
	public GameObject DestinoEsper3;
	public GameObject DestinoEsper4;

	public GameObject DestinoOvulo1;
	public GameObject DestinoOvulo2;
	public GameObject DestinoOvulo3;
	public GameObject DestinoOvulo4;

	public GameObject FlechaAMostrar;
	public GameObject FlechaAOcultar;

	void OnMouseDown() { 
		// Instantiate appends "(Clone)" to a copy's name, so a click does nothing unless
		// HojaActual is a spawned copy of Hoja315.
		if(HojaActual.name== "Hoja315(Clone)"){
			rend.material.color = Color.blue;
			// These targets may be left unassigned; the moves below have no such checks, so every
			// mover and destination must be set.
			if(ObjetoADesparecer1!=null){
				ObjetoADesparecer1.SetActive (false);
			}
			if(ObjetoADesparecer2!=null){
				ObjetoADesparecer2.SetActive (false);
 			}

			if(ObjetoAMostrar1!=null){
				ObjetoAMostrar1.SetActive (true);
			}

			// Each move lasts 0.5 s and each delay grows by 0.5 s, so each one starts as the
			// previous one ends. The eighth starts at 3.5 s and finishes at 4 s.
			LeanTween.move(ObjetoAMover1, DestinoOvulo1.transform.position, 0.5f);
			LeanTween.move(ObjetoAMover2, DestinoOvulo2.transform.position, 0.5f).setDelay(0.5f);
			LeanTween.move(ObjetoAMover3, DestinoOvulo3.transform.position, 0.5f).setDelay(1f);
			LeanTween.move(ObjetoAMover4, DestinoOvulo4.transform.position, 0.5f).setDelay(1.5f);
			LeanTween.move(EsperAMostrar1, DestinoEsper1.transform.position, 0.5f).setDelay(2f);
			LeanTween.move(EsperAMostrar2, DestinoEsper2.transform.position, 0.5f).setDelay(2.5f);
			LeanTween.move(EsperAMostrar3, DestinoEsper3.transform.position, 0.5f).setDelay(3f);
			// The callback runs once, after the last move finishes.
			LeanTween.move(EsperAMostrar4, DestinoEsper4.transform.position, 0.5f).setDelay(3.5f).setOnComplete(MostrarYOcultar);
		}
	}
	void MostrarYOcultar(){
	}
	void OnMouseEnter() {
		rend.material.color = Color.red;
	}

	/// <summary>
	/// Leaving restores the resting green.
	/// </summary>
	void OnMouseExit() {
		rend.material.color = new Color(0.07f, 0.62f, 0.05f, 1f);
	}
	
	/// <summary>
	/// Releasing sets red again, because the pointer is still over the arrow.
	/// </summary>
	void OnMouseUp() {
		rend.material.color = Color.red;
	}
}
