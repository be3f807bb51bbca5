/*
 * Clicking this object clears the previous batch of offspring and spawns a new one. OnMouseDown
 * destroys the objects named Mendelito0 to Mendelito(NumeroHijos-1), resets the shared counter
 * VariablesEstaticas.ContadorHijos and schedules CreaHijo. Each CreaHijo call clones
 * ObjetoACopiar, names the clone from the counter and stops the schedule once NumeroHijos clones
 * exist.
 */
using UnityEngine;

public class AlPulsarElCubo : MonoBehaviour {

	public GameObject ObjetoACopiar;
	public GameObject NuevoDragon;
	public GameObject ElMendelio;
	public GameObject PanelRecibeAccion;
	public GameObject PanelRecibeAccionT;
	public int NumeroHijos = 10;
	public float Retardo = 0.1f;


	void Start() {
		ReiniciarRecuentos();
	}

	//Los recuentos empiezan de cero al abrir una hoja de cruces
	public static void ReiniciarRecuentos() {
		VariablesEstaticas.gt1 = VariablesEstaticas.gt2 = VariablesEstaticas.gt3 = VariablesEstaticas.gt4 = VariablesEstaticas.gt5 = VariablesEstaticas.gt6 = VariablesEstaticas.gt7 = VariablesEstaticas.gt8 = VariablesEstaticas.gt9 = 0;
		VariablesEstaticas.ft1 = VariablesEstaticas.ft2 = VariablesEstaticas.ft3 = VariablesEstaticas.ft4 = 0;
		VariablesEstaticas.recuentoDeGTOficial = new int[13, 6];
		VariablesEstaticas.recuentoDeFTOficial = new int[13, 5];
		VariablesEstaticas.RecuentoGenotipoDeLaFila = new int[36];
		VariablesEstaticas.RecuentoFenotipoDeLaFila = new int[36];
	}

	void OnMouseDown() {

		VariablesEstaticas.ContadorHijos = 0;
		for (int i = 0; i < NumeroHijos; i++) {
			Destroy (GameObject.Find ("Mendelito" + i));
		}
		// The first clone appears after Retardo seconds, then one every 0.02 s. With the defaults,
		// 10 clones appear over about 0.1 + 9 × 0.02 = 0.28 s.
		InvokeRepeating ("CreaHijo", Retardo, 0.02f);
	}
	
	void CreaHijo(){
		gameObject.GetComponent<AudioSource> ().Play ();
		float Lateral = Random.Range (-20f, 20f);
		float Profundidad = Random.Range (-2, 32f);
		// Both bounds are ints, so the integer overload returns -25 to 24. Adding 180 puts the yaw
		// between 155 and 204 degrees.
		float Anguloy = Random.Range (-25, 25);
		NuevoDragon = Instantiate (ObjetoACopiar, new Vector3 (Lateral, 0f, Profundidad), Quaternion.Euler (0, Anguloy + 180f, 0));
		NuevoDragon.transform.localScale = new Vector3 (12f,12f,12f);
		NuevoDragon.transform.name = "Mendelito"+VariablesEstaticas.ContadorHijos;
		NuevoDragon.SetActive(true);
		ElMendelio = GameObject.Find("Mendelito"+VariablesEstaticas.ContadorHijos+"/Mendelio");
		ElMendelio.transform.name = "Mendelio";
		LeanTween.scale(ElMendelio, new Vector3(0.7f,0.7f,0.7f), 1.0f).setDelay(0.5f);
		VariablesEstaticas.ContadorHijos++;
		
		if (VariablesEstaticas.ContadorHijos >= NumeroHijos ) {
			CancelInvoke ();
		}
	}
}
