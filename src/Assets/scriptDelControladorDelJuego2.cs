using UnityEngine;
using UnityEngine.SceneManagement;

using UnityEngine.UI;
using UnityStandardAssets.Cameras;


public class scriptDelControladorDelJuego2 : MonoBehaviour {


    public GameObject midragoncilloGO;
    public DragonController mydragoC;
    public int irDirectamenteANivel; //si quieres que pasen cosas en juego2 en Editor FreeLookCameraRig en este script poneer una num. de 1 a 10 para ir saltanto escenas sin pasar por las anteriores (nuncas se puede usar este numero para aumentar de nivel), la escena control avanza con la secuencia real

    public GameObject mendelioGO;
	public GameObject cartelSubesNivelGO;
	public GameObject panelReiniciarSalirGO;
	public GameObject canvasGeneralAOcultar;
	public GameObject FreeLookCameraRigGO;

	public GameObject medalla1GO;
	public GameObject medalla2GO;


	//Sonidos
	public AudioSource AudioSc;
	public GameObject NuevoDragon;                              // This is a reference to the GameObject instance that the AI system should control
	private DragonController mydrago;    
	// spawn
	public int hazardCount; 


	//frases flotantes
	public Text nivelGO;
	//Texto comodines
	public Text textoPadreGO; //anteriormente en esta misma clase estaban los Gameobjects textoPadreGO textoMadreGO textoCaracteristicasGO; que en el editor se llamaban PreguntaText CorrectoText , estos GO se ponian indicando previamente en el editor unos Textos
	public Text textoMadreGO;

	public Text textoCaracteristicasGO;


	public GameObject ImageMendelito1;
	public GameObject ImageMendelito2;
	public GameObject ImageMendelito3;
	public GameObject ImageMendelito4;
	public GameObject ImageMendelito5;

    public GameObject[] PadreGO;
    public GameObject[] MadreGO;

    private int score; //para ampliar el nivel cuando los lleves a zona de seguridad
	private int nivel;//comodin para borrar la escena al subir de nivel

	public Image cargandoGOEsp;


	public Image cargandoGOIng;

	public GameObject camaraGO;

	public FreeLookCam scriptDeReferencia; 

	void Start (){


		cargandoGOEsp.enabled =false;
		cargandoGOIng.enabled =false;

		VariablesEstaticas.escenaActual = "Juego2";
		score = 0;
		//para saber en que nivel voy
		int nivelActual = VariablesEstaticas.nivelJuego2; 
		// A nonzero editor value replaces the saved level for this scene only. It never changes
		// VariablesEstaticas.nivelJuego2.
		if(irDirectamenteANivel != 0 ){
			nivelActual = irDirectamenteANivel;
		}


		//frases flotantes
		nivelGO.text = "" + nivelActual;
		// Levels are 1-based, and the arrays and rows are 0-based. nivelActual must be within 1
		// and the array length.
		PadreGO[nivelActual-1].SetActive(true);
		MadreGO[nivelActual-1].SetActive(true);
		// Row columns: 0 goes to the father text, 1 to the mother text, 2 to the traits text.
		textoPadreGO.text = "" + GetComponent<DatosJuego2>().datosNivel[nivelActual-1,0];
		textoMadreGO.text = "" + GetComponent<DatosJuego2>().datosNivel[nivelActual-1,1];
		textoCaracteristicasGO.text = GetComponent<DatosJuego2>().datosNivel[nivelActual-1,2];


	}

		//------------------TODO CON LAS FRASES FLOTANTES EN EL JUEGO2--------------------


	void Update (){

		if (Input.GetKeyDown(KeyCode.R) || Input.GetKeyDown(KeyCode.Escape))  {

		CancelarNivelPorMuerteOPorBajosPuntos();
		}
	}



	//--------------AÑADE PUNTOS Y AUMENTA NIVEL----------------
	public void AddScore (int newScoreValue){
		score += newScoreValue;


		// Each point from 1 to 5 shows one more icon.
		if(score == 1 ){
			ImageMendelito1.SetActive(true);

		}
		if (score == 2 ){
			ImageMendelito2.SetActive(true);
		}
		if (score == 3 ){
			ImageMendelito3.SetActive(true);
		}
		if (score == 4 ){
			ImageMendelito4.SetActive(true);
		}
		if (score == 5 ){
			ImageMendelito5.SetActive(true);

		}


		// The fifth point advances the level. The value is static, so it survives the scene reload
		// in ReiniciarEscena.
		if(score > 4) {
			VariablesEstaticas.nivelJuego2 = VariablesEstaticas.nivelJuego2 +1;

			// The level is capped at 10. Going past it ends the game instead of reloading.
			if(VariablesEstaticas.nivelJuego2 > 10){
				VariablesEstaticas.nivelJuego2 = 10;
				//Fin juego

				LeanTween.rotateAround(mendelioGO,Vector3.up,900,2f).setRepeat(1);//ok
				LeanTween.scale(mendelioGO, new Vector3(4,4,4), 3f).setLoopPingPong(1).setOnComplete(LlegasteAlFinal);

				medalla1GO.SetActive(true);
				medalla2GO.SetActive(true);

				LeanTween.rotateAround(medalla1GO,Vector3.up,360,8f).setRepeat(-1);
				LeanTween.rotateAround(medalla2GO,Vector3.up,360,8f).setRepeat(-1);



			}

			else{


				cartelSubesNivelGO.SetActive(true);

				LeanTween.rotateAround(mendelioGO,Vector3.up,900,2f).setRepeat(1);//ok
				LeanTween.scale(mendelioGO, new Vector3(4,4,4), 3f).setLoopPingPong(1).setOnComplete(ReiniciarEscena);
			}


		}

		// A negative score fails the level.
		if(score <= -1){
			CancelarNivelPorMuerteOPorBajosPuntos();

		}

	}




	public void ReiniciarEscena(){
		SceneManager.LoadScene(SceneManager.GetActiveScene().name);//reinicia escena actual

	}

	public void LlegasteAlFinal(){
		mendelioGO.SetActive(false);
		canvasGeneralAOcultar.SetActive(false);
		panelReiniciarSalirGO.SetActive(true);

}





	public void CancelarNivelPorMuerteOPorBajosPuntos(){

		scriptDeReferencia = camaraGO.GetComponent<FreeLookCam>();
		// Stops camera rotation while the restart/exit panel is shown.
		scriptDeReferencia.m_TurnSpeed = 0f;





		mendelioGO.SetActive(false);
		canvasGeneralAOcultar.SetActive(false);
		panelReiniciarSalirGO.SetActive(true);
	}

}
