/*
 * Clicking plays the pressed-button sound at low volume and flips the shared estoyProbandoJuego2
 * flag between true and false.
 */
using UnityEngine;

public class ScriptPuertaTraseraJuego2MendelitosFila : MonoBehaviour {


	public AudioSource AudioSc;


	void OnMouseDown() {

		
		AudioSc.clip = Resources.Load("botonPulsado") as AudioClip;

		AudioSc.volume = 0.1f;
		AudioSc.Play();

		if (!VariablesEstaticas.estoyProbandoJuego2)
		{ 
			VariablesEstaticas.estoyProbandoJuego2 = true;
		}
		else
		{
			VariablesEstaticas.estoyProbandoJuego2 = false;
		}


	
	}


}
