/*
 * Runs an animated sequence on one sheet, but only when HojaActual is named "Hoja315(Clone)". A
 * click resets every piece, then schedules four chromatid moves in a chain. Each move ends in a
 * callback that reveals one result object, sends that chromatid home and shows the next one. The
 * last callback reveals the movable objects, the restart button and FijandoFR. The first click
 * also hooks the slider to ValueChangeCheck. ValueChangeCheck turns the chosen percentage into
 * gamete, grid and ratio texts and stores it in a static field.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FlechaResponde315_1recomb : MonoBehaviour {
	  
	/// <summary>
	/// The arrow's own renderer, recoloured by every mouse handler: blue on press, red on hover and
	/// release, green on exit.
	/// </summary>
	public Renderer rend;
	/// <summary>
	/// Its name is compared on each click; for any other name the click does nothing, not even the
	/// colour change.
	/// </summary>
	public GameObject HojaActual;
	/// <summary>
	/// Activated only when the fourth animation step finishes, together with the restart button.
	/// </summary>
	public GameObject FijandoFR;

	public Text textoDeValorFR;  // para poder llamarlo en la función de CHANGE de Slider más abajo
	public Slider miSliderGO;  // para llamarlo en el CHANGE
	/// <summary>
	/// Without this flag every click would add another listener, so each slider change would run
	/// ValueChangeCheck once per earlier click.
	/// </summary>
	bool escuchandoSlider;  // el CHANGE se escucha una sola vez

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
	/// <summary>
	/// Home markers: the chromatids are snapped to these at the start of each run and sent back to
	/// them after each step.
	/// </summary>
	public GameObject posOriginalCromatidaA;
	public GameObject posOriginalCromatidaa;
	public GameObject posOriginalCromatidaB;
	public GameObject posOriginalCromatidab;
	/// <summary>
	/// The four steps move A, a, B and b to the 11, 21, 31 and 41 markers in turn.
	/// </summary>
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
	/// Four gamete percentages; the E and O sets receive identical values.
	/// </summary>
	public Text PorE1_GO;
	public Text PorE2_GO;
	public Text PorE3_GO;
	public Text PorE4_GO;
	public Text PorO1_GO;
	public Text PorO2_GO;
	public Text PorO3_GO;
	public Text PorO4_GO;
	/// <summary>
	/// A 4x4 grid; cell ij shows the product of the row i and column j gamete percentages divided
	/// by 100.
	/// </summary>
	public Text PorC11_GO;
	public Text PorC12_GO;
	public Text PorC13_GO;
	public Text PorC14_GO;
	public Text PorC21_GO;
	public Text PorC22_GO;
	public Text PorC23_GO;
	public Text PorC24_GO;
	public Text PorC31_GO;
	public Text PorC32_GO;
	public Text PorC33_GO;
	public Text PorC34_GO;
	public Text PorC41_GO;
	public Text PorC42_GO;
	public Text PorC43_GO;
	public Text PorC44_GO;
	/// <summary>
	/// Four ratio texts, each dividing a sum of grid products by probBajos squared.
	/// </summary>
	public Text PorR1_GO;
	public Text PorR2_GO;
	public Text PorR3_GO;
	public Text PorR4_GO;

	/// <summary>
	/// Each click restarts from scratch: everything is hidden, tweens cancelled and chromatids
	/// snapped home before the new chain is scheduled, so a click mid-animation does not overlap
	/// the earlier run.
	/// </summary>
	void OnMouseDown() {
		if(HojaActual.name== "Hoja315(Clone)"){
			rend.material.color = Color.blue;
			// The float argument is ignored; ValueChangeCheck re-reads miSliderGO.value itself.
			if(!escuchandoSlider) miSliderGO.onValueChanged.AddListener((float val)=>{ ValueChangeCheck(); });
			escuchandoSlider = true;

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
			// Removes moves still running or waiting on their delay from an earlier click, so
			// their completion callbacks do not fire into the new run.
			LeanTween.cancel(ObjetoCromatidaA);
			LeanTween.cancel(ObjetoCromatidaa);
			LeanTween.cancel(ObjetoCromatidaB);
			LeanTween.cancel(ObjetoCromatidab);
			// Positions are assigned directly rather than tweened, so the reset takes effect at
			// once.
			ObjetoCromatidaA.transform.position = posOriginalCromatidaA.transform.position;
			ObjetoCromatidaa.transform.position = posOriginalCromatidaa.transform.position;
			ObjetoCromatidaB.transform.position = posOriginalCromatidaB.transform.position;
			ObjetoCromatidab.transform.position = posOriginalCromatidab.transform.position;

			// Only A starts visible; each later chromatid is shown by the previous step's
			// callback.
			ObjetoCromatidaA.SetActive (true);
			
			// Each move lasts 1 s and starts 1.5 s after the previous one: A 0–1 s, a 1.5–2.5 s, B
			// 3–4 s, b 4.5–5.5 s. Each chromatid appears at home when the prior move ends and
			// waits 0.5 s.
			LeanTween.move(ObjetoCromatidaA, posFinalCromatidaEsper11.transform.position, 1f).setOnComplete(ApareceElPrimerEsper);
			LeanTween.move(ObjetoCromatidaa, posFinalCromatidaEsper21.transform.position, 1f).setDelay(1.5f).setOnComplete(ApareceElSegundoEsper);
			LeanTween.move(ObjetoCromatidaB, posFinalCromatidaEsper31.transform.position, 1f).setDelay(3f).setOnComplete(ApareceElTercerEsper);
			LeanTween.move(ObjetoCromatidab, posFinalCromatidaEsper41.transform.position, 1f).setDelay(4.5f).setOnComplete(ApareceElCuartoEsper);
		}
	}
	/// <summary>
	/// Step one: shows the first result, hides A and returns it home with a near-instant tween,
	/// then shows a ready for its delayed move. The next two callbacks repeat this pattern.
	/// </summary>
	void ApareceElPrimerEsper(){
		EsperAMostrar1.SetActive (true);
		ObjetoCromatidaA.SetActive (false);
		LeanTween.move(ObjetoCromatidaA, posOriginalCromatidaA.transform.position, 0.01f);

		ObjetoCromatidaa.SetActive (true);
	}
	void ApareceElSegundoEsper(){
		EsperAMostrar2.SetActive (true);
		ObjetoCromatidaa.SetActive (false);
		LeanTween.move(ObjetoCromatidaa, posOriginalCromatidaa.transform.position, 0.01f);

		ObjetoCromatidaB.SetActive (true);
	}
	void ApareceElTercerEsper(){
		EsperAMostrar3.SetActive (true);
		ObjetoCromatidaB.SetActive (false);
		LeanTween.move(ObjetoCromatidaB, posOriginalCromatidaB.transform.position, 0.01f);

		ObjetoCromatidab.SetActive (true);
	}
	/// <summary>
	/// Final step: instead of revealing another chromatid it shows the four movable objects, the
	/// restart button and FijandoFR.
	/// </summary>
	void ApareceElCuartoEsper(){
		EsperAMostrar4.SetActive (true);
		ObjetoCromatidab.SetActive (false);
		LeanTween.move(ObjetoCromatidab, posOriginalCromatidab.transform.position, 0.01f);

		ObjetoAMover1.SetActive (true);
		ObjetoAMover2.SetActive (true);
		ObjetoAMover3.SetActive (true);
		ObjetoAMover4.SetActive (true);

		BotonReinicio.SetActive(true); // Si le doy aquí, tiene la FR fijada para dar la Reinicio despues. Sino, no.
		FijandoFR.SetActive(true);

	}
	/// <summary>
	/// Shows the three display objects and all four result objects at once, with no animation.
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
	/// <summary>
	/// With slider value v, probAltos is v/2 and probBajos is (100 - v)/2, so the four gamete
	/// values sum to 100. Example v = 20: probAltos 10, probBajos 40.
	/// </summary>
	public void ValueChangeCheck()
	{
		// Con esto paso la FR seleccionada al script StartDataEnviado.
		VariablesEstaticas.FrecuenciaDeRecombinacion = (int)miSliderGO.value;

		// The "0" format rounds for display, so this label can read 38 while 37 is stored.
		textoDeValorFR.text = (string.Format("{0:0}", miSliderGO.value)+"%");
		float probAltos = (miSliderGO.value)/2;
		float probBajos = (100f - miSliderGO.value)/2;
		// Outer gametes get probBajos and the middle two probAltos; for v = 20 the texts read 40%,
		// 10%, 10%, 40%.
		PorE1_GO.text = (string.Format("{0:0.#}", probBajos)+"%");
		PorE2_GO.text = (string.Format("{0:0.#}", probAltos)+"%");
		PorE3_GO.text = (string.Format("{0:0.#}", probAltos)+"%");
		PorE4_GO.text = (string.Format("{0:0.#}", probBajos)+"%");

		PorO1_GO.text = (string.Format("{0:0.#}", probBajos)+"%");
		PorO2_GO.text = (string.Format("{0:0.#}", probAltos)+"%");
		PorO3_GO.text = (string.Format("{0:0.#}", probAltos)+"%");
		PorO4_GO.text = (string.Format("{0:0.#}", probBajos)+"%");
		// Each cell is row value times column value over 100. For v = 20: 40*40/100 = 16,
		// 40*10/100 = 4, 10*10/100 = 1. Rows 1 and 4 read 16, 4, 4, 16, and rows 2 and 3 read 4,
		// 1, 1, 4, totalling 100.
		PorC11_GO.text = (string.Format("{0:0.##}", (probBajos*probBajos/100f))+"%");
		PorC12_GO.text = (string.Format("{0:0.##}", (probBajos*probAltos/100f))+"%");
		PorC13_GO.text = (string.Format("{0:0.##}", (probBajos*probAltos/100f))+"%");
		PorC14_GO.text = (string.Format("{0:0.##}", (probBajos*probBajos/100f))+"%");
		PorC21_GO.text = (string.Format("{0:0.##}", (probAltos*probBajos/100f))+"%");
		PorC22_GO.text = (string.Format("{0:0.##}", (probAltos*probAltos/100f))+"%");
		PorC23_GO.text = (string.Format("{0:0.##}", (probAltos*probAltos/100f))+"%");
		PorC24_GO.text = (string.Format("{0:0.##}", (probAltos*probBajos/100f))+"%");
		PorC31_GO.text = (string.Format("{0:0.##}", (probAltos*probBajos/100f))+"%");
		PorC32_GO.text = (string.Format("{0:0.##}", (probAltos*probAltos/100f))+"%");
		PorC33_GO.text = (string.Format("{0:0.##}", (probAltos*probAltos/100f))+"%");
		PorC34_GO.text = (string.Format("{0:0.##}", (probAltos*probBajos/100f))+"%");
		PorC41_GO.text = (string.Format("{0:0.##}", (probBajos*probBajos/100f))+"%");
		PorC42_GO.text = (string.Format("{0:0.##}", (probBajos*probAltos/100f))+"%");
		PorC43_GO.text = (string.Format("{0:0.##}", (probBajos*probAltos/100f))+"%");
		PorC44_GO.text = (string.Format("{0:0.##}", (probBajos*probBajos/100f))+"%");
// La 1º: (3* probBajos*probBajos+4* probBajos*probAltos+2* probAltos*probAltos)/(probBajos*probBajos)
// La 2º: (2probBajos*probAltos+probAltos*probAltos)/(probBajos*probBajos)
// La 3º: (2probBajos*probAltos+probAltos*probAltos)/(probBajos*probBajos)
// La 4º: p--/p- - =1.
		float numR1 = (3*probBajos*probBajos+4*probBajos*probAltos+2*probAltos*probAltos);
		float numR2 = (2*probBajos*probAltos+probAltos*probAltos);
		float numR3 = (2*probBajos*probAltos+probAltos*probAltos);
		// For v = 20 this is 1600. numR1 = 3*1600 + 4*400 + 2*100 = 6600, so R1 shows 4.1. numR2 =
		// 800 + 100 = 900, so R2 and R3 show 0.6 (0.5625 rounded).
		float denRela= probBajos*probBajos;
		
		// At v = 100 probBajos is 0, so these float divisions give infinity, or NaN for R4,
		// instead of throwing.
		PorR1_GO.text = (string.Format("{0:0.#}", (numR1/denRela)));
		PorR2_GO.text = (string.Format("{0:0.#}", (numR2/denRela)));
		PorR3_GO.text = (string.Format("{0:0.#}", (numR3/denRela)));
		// Divides denRela by itself, so it shows 1 for any v below 100.
		PorR4_GO.text = (string.Format("{0:0.#}", (denRela/denRela)));
	}

	/// <summary>
	/// Hover turns the arrow red, matching the release colour.
	/// </summary>
	void OnMouseEnter() {
		rend.material.color = Color.red;
	}

	/// <summary>
	/// Restores the resting green, undoing the hover and press colours when the pointer leaves.
	/// </summary>
	void OnMouseExit() {
		rend.material.color = new Color(0.07f, 0.62f, 0.05f, 1f);
	}
	
	void OnMouseUp() {
		rend.material.color = Color.red;
	}
}
