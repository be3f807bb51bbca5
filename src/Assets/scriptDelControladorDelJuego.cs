using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;

using UnityEngine.UI;
using System.IO;


public class scriptDelControladorDelJuego : MonoBehaviour {

	public static string malobueno = "";

	public static int numeroACogerPorElCubo;
	//Valores varios

	public static int vidas = 3;

	//Aparicion de cubos
	public static float spanWait = 2.0f;


	public static int contadorOleada; //En SpawWaves
	public static int contadorOleadaUP; //En SpawCubo1UP
	public static int acertadosEnEsteNivel;
	public static int cancelarOleada;	//0 es true Spawn wwaves (false en update si te ha dado en el Cubo 1up )
	public static int cancelarOleadaUP;	// 0 es true Spawn 1UPcubo 
	public static int numPreguntaAleatoria;  //es la pregunta en del array cuya posición es un numero aleatorio, dentro de la lista (array) de No Acertados que depende del ningreso de aleatorio, se elige una pregunta cualquiera (int) de la lista de no acertado

	public static int fallosTotales;//Si jugaste tienes fallos (los pilla al destruir/llegar a la copa)

	public GameObject objetoVolador1;
	public GameObject objetoVolador2;
	public GameObject objetoVolador3;
	public GameObject objetoVolador4;
	private GameObject objetoVolador;
	private GameObject objetoVoladorUP;


	public GameObject mendelioGO;
	public GameObject soloCuerpoMendelioGO;
	public GameObject sistemaExplosionMendelioGO;

	public GameObject cartelSubesNivelGO;
	public GameObject panelReiniciarSalirGO;

	public GameObject copa1GO;
	public GameObject copa2GO;

	public TextMesh FallosEnCopaGo;


	public GameObject NuevoDragon;                              // This is a reference to the GameObject instance that the AI system should control
	private DragonController mydrago;    

	//spawn
	public Vector3 spawnValues;  //lugar inicial donde empiezan a salir los cubos
	public int hazardCount;
	public float startWait;
	public float waveWait;
	//frases flotantes
	public Text acertadosTextGO;
	public Text acertadosPostTextGO;
	private int acertados;//para jugar contra la puntuacion
	public Text nivelGO;
	
	//Texto comodines
	public Text textoPadreGO; //anteriormente en esta misma clase estaban los Gameobjects textoPadreGO textoMadreGO textoCaracteristicasGO; que en el editor se llamaban PreguntaText CorrectoText , estos GO se ponian indicando previamente en el editor unos Textos
	public Text textoMadreGO;
	public Text textoCorrectoGO;
	public Text textoCaracteristicasGO;

	private int nivel;//comodin para borrar la escena al subir de nivel



	//Sonidos
	public AudioSource AudioSc;
	
	private GameObject contenedorGO;

	private Texture2D myTexture;
	private GameObject imagenPreguntaGO; //la imagen de la pregunta: Find no la encuentra cuando esta desactivada
	public float lugarDeInstanciado; 



	/// <summary>
	/// Loads the chosen game before ReiniciarEscena, which rebuilds aunSinAcertar from
	/// DatosJuego1.numPreguntas.
	/// </summary>
	void Awake(){
		DatosJuego1.LeerJuegoElegido(); //el juego elegido (o el de por defecto) leido de su fichero, con todas sus preguntas sin acertar

		print(" Awake de scriptDelControladorDelJuego y numPreguntaAleatoria es :" + numPreguntaAleatoria);

		print("Awake de scriptDelControladorDelJuego  DatosJuego1.numPreguntas" + DatosJuego1.numPreguntas);
		VariablesEstaticas.escenaActual = "Juego1";
		vidas = 3;
		// Cached here while the image is still active: Find does not return inactive objects, and
		// a level end deactivates this one.
		imagenPreguntaGO = GameObject.Find("MiPreguntaRawImage");
		ReiniciarEscena();//resetear puntos

	}


	void Start (){

		// ponerPregunta builds the image path from this name. SpawnWaves waits startWait before
		// its first question, so Start has run by then.
		if(elegirFicheroParaJugar.archivoElegidoEnEscenaInicial == null){ //Por si cuando go solo juego1 si visitaste el editor no pasa nada
		elegirFicheroParaJugar.archivoElegidoEnEscenaInicial = "Tipos de animales"; //ok
		}

		acertados = 0;
		acertadosTextGO.text = "" + acertados;
		acertadosPostTextGO.text = "/" + DatosJuego1.numPreguntas;
		fallosTotales = 0;

	}


	void Update (){

		// Escape hides the character, shows the restart/exit panel, clears the flying objects and
		// stops both spawners.
		if (Input.GetKeyDown(KeyCode.Escape))  {
			mendelioGO.SetActive(false);
			panelReiniciarSalirGO.SetActive(true);
			DestruirObjetosPululantes();
			StopCoroutine("SpawnWaves");
			StopCoroutine("SpawnCubo1up");
		}
	}


//--------------TODO LO DE APARECER CUBOS CON OLEADAS PERIODICOS GRANDES----------------

	IEnumerator SpawnWaves (){

		yield return new WaitForSeconds (startWait);
		while (true) {

			// The wave loop ends only when every question has been answered. SpawnCubo1up keeps
			// running on its own.
			int cantidadNoAcertados = DatosJuego1.aunSinAcertar.Count; //si este numero es cero se para esta corrutina
				print("En spanwaves de scriptDelControladorDelJuego DatosJuego1.aunSinAcertar.Count :" + DatosJuego1.aunSinAcertar.Count );

			if (cantidadNoAcertados==0){//ya no hay preguntas sin acertar -->sale de la Corrutina
				break;
			}

			int numOrdenAElegirEnListaNoAcertados = Random.Range(0,cantidadNoAcertados);//ayuda insertar
				print("En spanwaves de scriptDelControladorDelJuego cantidadNoAcertados :" + cantidadNoAcertados );
				print("En spanwaves de scriptDelControladorDelJuego numOrdenAElegirEnListaNoAcertados:" + numOrdenAElegirEnListaNoAcertados);

			int numElegidoEnLista = DatosJuego1.aunSinAcertar[numOrdenAElegirEnListaNoAcertados];
				print("En spanwaves de scriptDelControladorDelJuego numElegidoEnLista:" + numElegidoEnLista);


			numPreguntaAleatoria = numElegidoEnLista;//por la que preguntan
				print("En spanwaves de scriptDelControladorDelJuego numPreguntaAleatoria:" + numPreguntaAleatoria);

			
			// Holds one entry per answer slot. Each cube in the wave takes miniLista[i], so the
			// answers appear in shuffled order.
			int[] miniLista = new int[] { 0, 1, 2, 3, 4, 5 };//Esta mini lista de numeros enteros se utiliza para poner en desorden las ponibles respuestas   Los cambios provocados por Random seran por TODAS las respuestas

			//Desorden mi minilista
			for (int i=0; i<=miniLista.Length-1;i++){
				int aleatorio = Random.Range(0,6);	
				int temporal;
				temporal = miniLista[aleatorio];
				miniLista[aleatorio] = miniLista[i];
				miniLista[i] = temporal;
			}


			StartCoroutine ("ponerPregunta");




			// 0 lets the wave go on. Any other value stops the remaining cubes of this wave and
			// skips the waveWait pause.
			cancelarOleada = 0;
			for (int i = 0; i < hazardCount; i++)  {
				//Para hacer que los cubos no salgan todos en la misma fila
				lugarDeInstanciado = Random.Range(-1.5f, 3.2f);
				Vector3 spawnPosition = new Vector3 (spawnValues.x, lugarDeInstanciado, spawnValues.z);
				Quaternion spawnRotation = Quaternion.identity;
				objetoVolador=objetoVolador1;
					// Static, so the cube created next can read the answer index it must carry.
					numeroACogerPorElCubo = miniLista[i]; //esto es la respuesta de los correctos e incorrectos  que luego queremos que salgan desordenados

				if(cancelarOleada == 0){
					Instantiate (objetoVolador, spawnPosition, spawnRotation);
				}
				else{
					break;					

				}
				yield return new WaitForSeconds (spanWait);
			}

			if(cancelarOleada == 0){
				yield return new WaitForSeconds (waveWait);
			}
			contadorOleada = contadorOleada + 1;
		}//Este while solo site para evitar errores en los enumertors
	}


//--------------TODO LO DE APARECER CUBOS 1UP (BUENOS) CON OLEADAS PERIODICOS MUY ESPACIADAS Y LENTOS----------------
	IEnumerator SpawnCubo1up (){

		yield return new WaitForSeconds (startWait + 5);
		while (true) {
			cancelarOleadaUP = 0 ;


			for (int i = 0; i < 1; i++) {//solo aparece uno
				
				float lugarDeInstanciado1Up =0;
				// The 1UP cube is kept outside a ±0.15 band around the last wave cube's height.
				// For example, if the last height was 1.0, values from 0.85 to 1.15 are drawn
				// again.
				float limSup = lugarDeInstanciado + 0.15f;
				float limInf = lugarDeInstanciado - 0.15f;
				do {lugarDeInstanciado1Up = Random.Range(-1.5f, 3.2f);}
				while(lugarDeInstanciado1Up <= limSup && lugarDeInstanciado1Up >= limInf);
				
				

					Vector3 spawnPosition = new Vector3 (spawnValues.x, lugarDeInstanciado1Up, spawnValues.z);
					Quaternion spawnRotation = Quaternion.identity;

					objetoVoladorUP=objetoVolador2;

				if(cancelarOleadaUP == 0){
					Instantiate (objetoVoladorUP, spawnPosition, spawnRotation);
				}
				else{
					break;					

				}
				// Only one 1UP cube per cycle, at ten times the wave spacing. With spanWait at 2,
				// that is 20 s.
				yield return new WaitForSeconds (spanWait*10	);
			}

			if(cancelarOleadaUP == 0){
				yield return new WaitForSeconds (waveWait);
			}
			contadorOleadaUP = contadorOleadaUP + 1;
		}//Este while solo sirve para que no lea mas alla de las variable que pido (evita errores de muchos contadores)
	}



	//--------------TODO CON LAS FRASES FLOTANTES EN EL JUEGO1----------------

	IEnumerator ponerPregunta(){
		yield return new WaitForSeconds (0);

		if(DatosJuego1.tipoPregunta == "texto"){
			// Each question takes 7 consecutive entries. Question 3 starts at 21, and its correct
			// answer is at 22.
			textoPadreGO.text = "" + DatosJuego1.todosLosDatos[7*numPreguntaAleatoria ];
			textoPadreGO.rectTransform.position = new Vector3(500, 300, 0);
			LeanTween.move(textoPadreGO.GetComponent<RectTransform>(), new Vector3(125, -17, 0), 0.8f).setDelay(1);

			}

			else{
			

			print("Application.dataPath :" + Application.dataPath );
			string nombreDeLaPreguntaImagen = DatosJuego1.todosLosDatos[7*numPreguntaAleatoria ];
			string nombreCarpetaYArchivo = elegirFicheroParaJugar.archivoElegidoEnEscenaInicial.Replace(".txt", "");

			if (File.Exists(Application.dataPath + "/Games/" + nombreCarpetaYArchivo + "/" + nombreDeLaPreguntaImagen)) {
			WWW www = new WWW("file:///" + Application.dataPath + "/Games/" + nombreCarpetaYArchivo + "/" + nombreDeLaPreguntaImagen);
			
				
				while (!www.isDone)
					yield return null;

				GameObject image = imagenPreguntaGO;
				image.SetActive(true); //al acabar un nivel se desactiva

				textoPadreGO.text = "";


				// arreglo para que todas las preguntas cuadren en su medida 
				if (myTexture != null) Destroy(myTexture); //la textura de la pregunta anterior
				myTexture = www.texture;
				www.Dispose();
				image.GetComponent<RawImage>().texture = myTexture;


				float alto = image.GetComponent<RawImage>().texture.height ;
                float ancho = image.GetComponent<RawImage>().texture.width;

				print(alto);
				print(ancho);


				// 2 posibilidades para mostrar las preguntas de las diapositivas, o se muestran la preguntas rectangulares y se le cambia el tamaño para que no se sobreponga
				// a otros textos, o se hace cuadrada para que ocupe lo mismo siempre, con este condicional se calcula en que porcentaje se cambia la imagen y
				// se hace cuadrada 
				if (alto >= ancho ){  
				
					ancho = ancho*110 / alto;
					alto = 110;
				}
				else{ 
					
					alto = alto*110 / ancho;
					ancho = 110;
				}


				print("alto pregunta: " + alto);
				print("ancho pregunta: " + ancho);



				image.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, ancho);
				image.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, alto);

                image.GetComponent<RectTransform>().position = new Vector3(Screen.width*0.5f, Screen.height*0.5f, 0);


				LeanTween.move(image.GetComponent<RectTransform>(), new Vector3(-320, 150, 0), 0.8f).setDelay(1);
            } else {
                
				textoPadreGO.text = nombreDeLaPreguntaImagen + ": Image?";

				textoPadreGO.rectTransform.position = new Vector3(500, 300, 0);
				LeanTween.move(textoPadreGO.GetComponent<RectTransform>(), new Vector3(102, -17, 0), 0.8f).setDelay(1);

			}

		}
	}


	IEnumerator ponerElBueno(){
		textoCorrectoGO.text = "" + DatosJuego1.todosLosDatos[7*numPreguntaAleatoria + 1];
		// The correct answer stays on screen for 2 s after a miss.
		yield return new WaitForSeconds (2);
		textoCorrectoGO.text = ""; //despues de dos segundos se borra la respuesta correcta
	}


	//--------------AÑADE PUNTOS POR ACERTAR UN CUBO----------------
	public void AddScore (int newScoreValue){//

		acertados = acertados + newScoreValue;
		acertadosTextGO.text = "" + acertados;

		// Only positive values count as a hit. Zero or negative values play "mal" and show the
		// correct answer.
		if(newScoreValue>0){//0.1
			AudioSc.clip = Resources.Load("bien") as AudioClip;
			AudioSc.volume = 0.1f;
			AudioSc.Play();
		}

		else{
			AudioSc.clip = Resources.Load("mal") as AudioClip;
			AudioSc.volume = 0.1f;
			AudioSc.Play();
			StartCoroutine("ponerElBueno");
		}


		// The level ends once the hits reach the question count. When the final scale tween
		// completes, CancelarNivelPorMuerteOPorBajosPuntos stops the spawners.
		if(acertados >= DatosJuego1.numPreguntas){

			DestruirObjetosPululantes();
			copa1GO.SetActive(true);
			copa2GO.SetActive(true);
		
			if (!IdioEst.idiomaEsp){
				FallosEnCopaGo.text = "Mistakes: " + fallosTotales;
			}		
			else{
				FallosEnCopaGo.text = "Fallos: " + fallosTotales;
			}
			panelReiniciarSalirGO.SetActive(true);

			cartelSubesNivelGO.SetActive(true);
			textoPadreGO.text = ""; //Para eliminarlo
			// The image may already be inactive, and then Find returns null, hence the check.
			GameObject image = GameObject.Find("MiPreguntaRawImage");
			if (image != null)
				image.SetActive(false);
			textoPadreGO.text = "";



			LeanTween.rotateAround(copa1GO,Vector3.up,360,4f).setRepeat(-1);
			LeanTween.rotateAround(copa2GO,Vector3.up,360,4f).setRepeat(-1);

			LeanTween.moveLocal(mendelioGO, new Vector3(0,0,1), 3f).setLoopPingPong(1);
			LeanTween.rotateAround(mendelioGO,Vector3.up,360,0.5f).setRepeat(12);//ok
			LeanTween.scale(mendelioGO, new Vector3(2,2,2), 3f).setLoopPingPong(1).setOnComplete(CancelarNivelPorMuerteOPorBajosPuntos);
		
		}
	}



	//--------------REINCIAR NIVEL Y GENERAR OTRO ALEATORIO---------------- 
	//re-start the level and chage random seed
	public void ReiniciarEscena(){

		// Both spawners are stopped before they are restarted below, so two copies never run at
		// once. Stopping by name works because they were started by name.
		StopCoroutine("SpawnWaves");
		StopCoroutine("SpawnCubo1up");
		panelReiniciarSalirGO.SetActive(false);
		cartelSubesNivelGO.SetActive(false);
		mendelioGO.SetActive(true);
		DestruirObjetosPululantes();
		acertados = 0;

		acertadosTextGO.text = "" + acertados;
		acertadosPostTextGO.text = "/" + DatosJuego1.numPreguntas;
		fallosTotales = 0;//despues de guardar en la copa
		// Refills the pending list with every question index, from 0 to numPreguntas-1.
		DatosJuego1.aunSinAcertar.Clear(); //todas las preguntas vuelven a estar sin acertar
		for (int i = 0; i < DatosJuego1.numPreguntas; i++) DatosJuego1.aunSinAcertar.Add(i);

		int nivelLogico = VariablesEstaticas.nivelJuego1;// +1 ya se hace en el score -
		nivelGO.text = "" + nivelLogico;
			
		StartCoroutine ("SpawnWaves");
		StartCoroutine ("SpawnCubo1up");
	}


	public void DestruirObjetosPululantes(){
		// Everything tagged "Ser" is removed, whether it is a wave cube or a 1UP cube.
		GameObject[] tagCubos = GameObject.FindGameObjectsWithTag("Ser"); 
		foreach(GameObject cubado in tagCubos){
			Destroy(cubado);
		}	
	}


	void BorraCartelYReinicaEscena(){
		cartelSubesNivelGO.SetActive(false);
		ReiniciarEscena();
	}


	public void CancelarNivelPorMuerteOPorBajosPuntos(){
		AudioSc.clip = Resources.Load("fallanivel") as AudioClip;//fallanivel
		AudioSc.volume = 0.1f;
		AudioSc.Play();
		// The character is hidden only when no lives are left. Lives are then reset to 3 for the
		// next attempt.
		if(vidas < 1){
		mendelioGO.SetActive(false);
		}

		DestruirObjetosPululantes();
		vidas = 3; //Comodin ponerlo al subir es nivel
		textoPadreGO.text = "";
		StopCoroutine("SpawnWaves");
		StopCoroutine("SpawnCubo1up");
		panelReiniciarSalirGO.SetActive(true);

		GameObject image = GameObject.Find("MiPreguntaRawImage");
			if (image != null)
				image.SetActive(false);
			textoPadreGO.text = "";
	}


	public void ParpadeaMendelio(){
		StartCoroutine("BlinkBlink");
	}
	IEnumerator BlinkBlink(){				 
		for(int i=0;i<=10;i++){
			if(soloCuerpoMendelioGO != null)
			soloCuerpoMendelioGO.SetActive(false);
			yield return new WaitForSeconds(0.090f);
			if(soloCuerpoMendelioGO != null)
			soloCuerpoMendelioGO.SetActive(true);
			yield return new WaitForSeconds(0.090f);	
		}		
	}

}
