/*
 * Runs a paired version of the same click-triggered sequence, but only while HojaActual is named
 * "Hoja315(Clone)". A click resets all pieces and schedules four steps, each moving two chromatids
 * together. Only the second move of each pair has a completion callback. That callback reveals one
 * result object, sends both chromatids home and shows the next pair. The fourth callback reveals
 * the movable objects and the restart button instead.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FlechaResponde315_a : MonoBehaviour {
	  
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
	public GameObject ObjetoCromatidaA;
	public GameObject ObjetoCromatidaa;
	public GameObject ObjetoCromatidaB;
	public GameObject ObjetoCromatidab;
	public GameObject posOriginalCromatidaA;
	public GameObject posOriginalCromatidaa;
	public GameObject posOriginalCromatidaB;
	public GameObject posOriginalCromatidab;
	public GameObject posFinalCromatidaEsper11;
	public GameObject posFinalCromatidaEsper12;
	public GameObject posFinalCromatidaEsper21;
	public GameObject posFinalCromatidaEsper22;
	public GameObject posFinalCromatidaEsper31;
	public GameObject posFinalCromatidaEsper32;
	public GameObject posFinalCromatidaEsper41;
	public GameObject posFinalCromatidaEsper42;
	public GameObject ObjetoAMostrar6;
	public GameObject ObjetoAMostrar7;
	public GameObject FlechaAMostrar;
	public GameObject FlechaAOcultar;
	public GameObject BotonReinicio;

	/// <summary>
	/// Cancelling tweens and snapping positions first lets a click during a run restart it instead
	/// of stacking a second set of delayed moves.
	/// </summary>
	void OnMouseDown() {
		if(HojaActual.name== "Hoja315(Clone)"){
			rend.material.color = Color.blue;
			ObjetoAMostrar1.SetActive (true);
			ObjetoAMover1.SetActive (false);
			ObjetoAMover2.SetActive (false);
			ObjetoAMover3.SetActive (false);
			ObjetoAMover4.SetActive (false);
			ObjetoCromatidaA.SetActive (false);
			ObjetoCromatidaa.SetActive (false);
			ObjetoCromatidaB.SetActive (false);
			ObjetoCromatidab.SetActive (false);
			EsperAMostrar1.SetActive (false);
			EsperAMostrar2.SetActive (false);
			EsperAMostrar3.SetActive (false);
			EsperAMostrar4.SetActive (false);
			BotonReinicio.SetActive(false);
			LeanTween.cancel(ObjetoCromatidaA);
			LeanTween.cancel(ObjetoCromatidaa);
			LeanTween.cancel(ObjetoCromatidaB);
			LeanTween.cancel(ObjetoCromatidab);
			ObjetoCromatidaA.transform.position = posOriginalCromatidaA.transform.position;
			ObjetoCromatidaa.transform.position = posOriginalCromatidaa.transform.position;
			ObjetoCromatidaB.transform.position = posOriginalCromatidaB.transform.position;
			ObjetoCromatidab.transform.position = posOriginalCromatidab.transform.position;

			// Only the first pair starts visible; the callbacks show the later pairs.
			ObjetoCromatidaA.SetActive (true);
			ObjetoCromatidaB.SetActive (true);
			// Each move lasts 3 s and pairs start 3.5 s apart: A+B 0–3 s, A+b 3.5–6.5 s, a+B 7–10
			// s, a+b 10.5–13.5 s. Both moves in a pair share duration and delay, so the second
			// one's callback fires when the pair has arrived.
			LeanTween.move(ObjetoCromatidaA, posFinalCromatidaEsper11.transform.position, 3f);
			LeanTween.move(ObjetoCromatidaB, posFinalCromatidaEsper12.transform.position, 3f).setOnComplete(ApareceElPrimerEsper);
			// A's second move is queued now with its delay; the first callback returns A home at 3
			// s, so this move starts from there at 3.5 s.
			LeanTween.move(ObjetoCromatidaA, posFinalCromatidaEsper21.transform.position, 3f).setDelay(3.5f);
			LeanTween.move(ObjetoCromatidab, posFinalCromatidaEsper22.transform.position, 3f).setDelay(3.5f).setOnComplete(ApareceElSegundoEsper);
			LeanTween.move(ObjetoCromatidaa, posFinalCromatidaEsper31.transform.position, 3f).setDelay(7f);
			LeanTween.move(ObjetoCromatidaB, posFinalCromatidaEsper32.transform.position, 3f).setDelay(7f).setOnComplete(ApareceElTercerEsper);
			LeanTween.move(ObjetoCromatidaa, posFinalCromatidaEsper41.transform.position, 3f).setDelay(10.5f);
			LeanTween.move(ObjetoCromatidab, posFinalCromatidaEsper42.transform.position, 3f).setDelay(10.5f).setOnComplete(ApareceElCuartoEsper);
		}
	}
	/// <summary>
	/// Hides the arriving pair, sends both home with near-instant tweens, then shows A with b for
	/// the next step.
	/// </summary>
	void ApareceElPrimerEsper(){
		EsperAMostrar1.SetActive (true);
		ObjetoCromatidaA.SetActive (false);
		ObjetoCromatidaB.SetActive (false);
		LeanTween.move(ObjetoCromatidaA, posOriginalCromatidaA.transform.position, 0.01f);
		LeanTween.move(ObjetoCromatidaB, posOriginalCromatidaB.transform.position, 0.01f);

		ObjetoCromatidaA.SetActive (true);
		ObjetoCromatidab.SetActive (true);
	}
	void ApareceElSegundoEsper(){
		EsperAMostrar2.SetActive (true);
		ObjetoCromatidaA.SetActive (false);
		ObjetoCromatidab.SetActive (false);
		LeanTween.move(ObjetoCromatidaA, posOriginalCromatidaA.transform.position, 0.01f);
		LeanTween.move(ObjetoCromatidab, posOriginalCromatidab.transform.position, 0.01f);

		ObjetoCromatidaa.SetActive (true);
		ObjetoCromatidaB.SetActive (true);
	}
	/// <summary>
	/// Third step: a and B go home, and a with b are shown for the last pair.
	/// </summary>
	void ApareceElTercerEsper(){
		EsperAMostrar3.SetActive (true);
		ObjetoCromatidaa.SetActive (false);
		ObjetoCromatidaB.SetActive (false);
		LeanTween.move(ObjetoCromatidaa, posOriginalCromatidaa.transform.position, 0.01f);
		LeanTween.move(ObjetoCromatidaB, posOriginalCromatidaB.transform.position, 0.01f);

		ObjetoCromatidaa.SetActive (true);
		ObjetoCromatidab.SetActive (true);
	}
	/// <summary>
	/// Ends the chain by revealing the four movable objects and the restart button rather than
	/// another pair.
	/// </summary>
	void ApareceElCuartoEsper(){
		EsperAMostrar4.SetActive (true);
		ObjetoCromatidaa.SetActive (false);
		ObjetoCromatidab.SetActive (false);
		LeanTween.move(ObjetoCromatidaa, posOriginalCromatidaa.transform.position, 0.01f);
		LeanTween.move(ObjetoCromatidab, posOriginalCromatidab.transform.position, 0.01f);

		ObjetoAMover1.SetActive (true);
		ObjetoAMover2.SetActive (true);
		ObjetoAMover3.SetActive (true);
		ObjetoAMover4.SetActive (true);
		BotonReinicio.SetActive(true);
	}
	/// <summary>
	/// Shows every display and result object at once, with no animation.
	/// </summary>
	void MostrarYOcultar(){
		ObjetoAMostrar1.SetActive (true);
		ObjetoAMostrar2.SetActive (true);
		ObjetoAMostrar3.SetActive (true);
		EsperAMostrar1.SetActive (true);
		EsperAMostrar2.SetActive (true);
		EsperAMostrar3.SetActive (true);
		EsperAMostrar4.SetActive (true);
	}

	void OnMouseEnter() {
		rend.material.color = Color.red;
	}

	/// <summary>
	/// Restores the resting green when the pointer leaves.
	/// </summary>
	void OnMouseExit() {
		rend.material.color = new Color(0.07f, 0.62f, 0.05f, 1f);
	}
	
	void OnMouseUp() {
		rend.material.color = Color.red;
	}
  
}
