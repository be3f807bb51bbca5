/*
 * Spawns offspring the same way as AlPulsarElCubo, but each click first picks the F1 parents for
 * the current topic. OnMouseDown looks up VariablesEstaticas.TituloNoMendel among the topic
 * titles. It writes the matching father and mother genotype strings and the two character indices
 * into VariablesEstaticas, then schedules CreaHijo, which clones ObjetoACopiar until NumeroHijos
 * offspring exist.
 */
using UnityEngine;

public class AlPulsarElCubo316CriarMas : MonoBehaviour {

	public GameObject ObjetoACopiar;
	public GameObject NuevoDragon;
	public GameObject ElMendelio;
	public GameObject PanelRecibeAccion;
	public int NumeroHijos = 10;
	public float Retardo = 0.1f;

	void Start() {
		// Calls the static reset in AlPulsarElCubo, so both scripts clear the same tallies.
		AlPulsarElCubo.ReiniciarRecuentos();
	}

	void OnMouseDown() {
		
		VariablesEstaticas.ContadorHijos = 0;
		for (int i = 0; i < NumeroHijos; i++) {
			Destroy (GameObject.Find ("Mendelito" + i));
		}
		//Cruce F1 x F1 de cada tema (mismo orden que PanelPadresGO en ScriptRecordarPadres316)
		string[] temas = {"Herencia del Sexo", "Sex Determination", "Herencia Intermedia", "Incomplete dominance", "Herencia Ligada al Sexo", "Sex Linked Inheritance", "Multialelismo", "Multiple Alleles", "Genes Letales", "Lethal Genes", "Genes Ligados", "Linked Genes", "Ligamiento y Recombinación", "Linkage and Recombination", "Caracteres Cuantitativos", "Polygenic Traits", "Epistasia", "Epistasis"};
		// padres and madres hold one entry per topic, in the same order as the title pairs.
		string[] padres = {"XYAABBKKC0wwRRIIZZFFGGMMNN", "XYAABBKQC0wwRRIIZZFFGGMMNN", "XYAABBKKC0wwRRIIZZFFGGMMNN", "XYAABBKKC0wwRRIIZLFFGGMMNN", "XYAABBKKC0WwRRIIZZFFGGMMNN", "XYAABBKKC0wwRRIIZZFfGgMMNN", "XYAABBKKC0wwRRIIZZFfGgMMNN", "XYAABBKKC0wwRRIIZZFFGGMmNn", "XYAABBKKC0wwRrIiZZFFGGMMNN"};
		string[] madres = {"XXAABBKKCCwwRRIIZZFFGGMMNN", "XXAABBKQCCwwRRIIZZFFGGMMNN", "XXAABBKKCcwwRRIIZZFFGGMMNN", "XXAABBKKCCwwRRIIVLFFGGMMNN", "XXAABBKKCCWwRRIIZZFFGGMMNN", "XXAABBKKCCwwRRIIZZFfGgMMNN", "XXAABBKKCCwwRRIIZZFfGgMMNN", "XXAABBKKCCwwRRIIZZFFGGMmNn", "XXAABBKKCCwwRrIiZZFFGGMMNN"};
		int[] caracteres1 = {0, 3, 0, 8, 5, 9, 9, 11, 6};
		// The second character index is -1 for four of the nine topics.
		int[] caracteres2 = {-1, -1, 4, -1, -1, 10, 10, 12, 7};
		// Titles come in Spanish/English pairs, so halving the index gives the topic: "Linked
		// Genes" at 11 gives 5, and "Epistasis" at 17 gives 8. An unknown title makes IndexOf
		// return -1, and -1 / 2 truncates to 0, the first topic.
		int tema = System.Array.IndexOf (temas, VariablesEstaticas.TituloNoMendel) / 2;
		VariablesEstaticas.genotipoPadre = padres[tema];
		VariablesEstaticas.genotipoMadre = madres[tema];
		VariablesEstaticas.caracter1AMostrarEnElPanel = caracteres1[tema];
		VariablesEstaticas.caracter2AMostrarEnElPanel = caracteres2[tema];
		if (tema == 5) { VariablesEstaticas.FrecuenciaDeRecombinacion = 0; } //Genes ligados: sin recombinación; Ligamiento: la del deslizador
		InvokeRepeating ("CreaHijo", Retardo, 0.02f);
	}

	void CreaHijo(){
		gameObject.GetComponent<AudioSource> ().Play ();
		float Lateral = Random.Range (-20f, 20f);
		float Profundidad = Random.Range (-2, 32f);
		float Anguloy = Random.Range (-25, 25);
		NuevoDragon = Instantiate (ObjetoACopiar, new Vector3 (Lateral, 0f, Profundidad), Quaternion.Euler (0, Anguloy + 180f, 0));
		NuevoDragon.transform.localScale = new Vector3 (12f,12f,12f);
		NuevoDragon.transform.name = "Mendelito"+VariablesEstaticas.ContadorHijos;
		NuevoDragon.SetActive(true);
		ElMendelio = GameObject.Find("Mendelito"+VariablesEstaticas.ContadorHijos+"/Mendelio");
		ElMendelio.transform.name = "Mendelio";
		LeanTween.scale(ElMendelio, new Vector3(0.7f,0.7f,0.7f), 1.0f).setDelay(0.5f);
		VariablesEstaticas.ContadorHijos++;
		
		// CancelInvoke with no name stops every pending invoke on this component, which ends the
		// batch after exactly NumeroHijos clones.
		if (VariablesEstaticas.ContadorHijos >= NumeroHijos ) {
			CancelInvoke ();
		}
	}
}
