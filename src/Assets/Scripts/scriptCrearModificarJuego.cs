using UnityEngine;
using System.IO;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Editor for creating or modifying a quiz game. Each question is a block of seven strings in
/// listaTrabajo: the question, the correct answer, then five wrong answers. Question n (counting
/// from 1) occupies indices (n-1)*7 to (n-1)*7+6, so question 3 uses 14..20.
/// </summary>
public class scriptCrearModificarJuego : MonoBehaviour {
	
	public static bool CrearModificarGO;
	public GameObject crearJuegoNuevoParaDesaparecerGO;
	public GameObject grupoTituloCrearGO;
	public GameObject gurpoTituloModificarGO;
	public GameObject menuInicialParaAparecerGO;
	
	public InputField tituloJuegoGO;
	public InputField explicacionJuegoGO;
	public Text tituloDelJuegoDespuesGO;
	public GameObject titYexplicGO;
	public GameObject titYexplicHechosGO;
	public GameObject botonGuardarTituloGO;
	public GameObject botonGuardarTituloIGO;
	
	public GameObject grupoPreguntasGO;
	
	public GameObject botonRetrocederSinGuardarDesdeCrearGO;
	
	
	

		public InputField tituloJuegoGOM;
		public Text tituloDelJuegoDespuesGOM;
		public GameObject titYexplicGOM;
		public GameObject titYexplicHechosGOM;
		public GameObject botonGuardarTituloGOM;
		
	public GameObject ventanaPopUpGO;
	public Text textoErrorEnPopUpGO;
	
	public Text numPregTextGO;
	public int numPregNumGO;
	public Text numPregTotTextGO;
	public int numPregTotalGO;
	
	public InputField preguntaGO;
	public InputField respuestaCorrectaGO;
	public InputField respuestaErronea1GO;
	public InputField respuestaErronea2GO;
	public InputField respuestaErronea3GO;
	public InputField respuestaErronea4GO;
	public InputField respuestaErronea5GO;
	
	public GameObject botonIza_GO;
	public GameObject botonDch_GO;
	public GameObject botonBorrarGO;
	
	//variables para cuando cree o modifique que aparezcan los otros botones menos esos dos
	public GameObject mendelioGO;
	public GameObject anagramaGO;
	
	//Para uso de imágenes
	public GameObject popUpMensajeInfoCrearImagenesGO;
	public TextMesh textoAyudaCreadoImagenesGO;
	public Text preguntaVariableGO;
	public Text tipoDePreguntasGO;
	//Para uso de imágenes
	public GameObject botonBuscaImagenGO;
	public TextMesh textoBotonBuscaImagenGO;
	
	//Esta lista realiza como un papel en el que ir anotando las lectura de inputfield. El juego la usa para mostrar los juegos hechos. En la opcion modificar sirve para meterle las 7 variables por pregunta y luego copiarla al fichero en forma de lista.
	public static List<string> listaTrabajo = new List<string>();
	public static string listaTrabajoTitulo = string.Empty;

	// Use this for initialization
	void Start () {
	}
	
	
	public bool GuardarPregunta()
	{
		if (preguntaGO.text==string.Empty || respuestaCorrectaGO.text==string.Empty || respuestaErronea1GO.text==string.Empty || respuestaErronea2GO.text==string.Empty || respuestaErronea3GO.text==string.Empty || respuestaErronea4GO.text==string.Empty || respuestaErronea5GO.text==string.Empty)
		{
			print("GuardarPregunta() if (preguntaGO.text==  IdioEst.idiomaEsp : " + IdioEst.idiomaEsp);
			if (!IdioEst.idiomaEsp) MuestraPopUp("Fill in all fields");
			else MuestraPopUp("Rellena todos los campos");
			return false;
		}

		print("estoy en un juego de texto DatosJuego1.staticCreandoJuegoTexto :" + DatosJuego1.staticCreandoJuegoTexto);
		//Para uso de imágenes
		if (!DatosJuego1.staticCreandoJuegoTexto)
		{
			//Miramos que llevenla extensión
			if (preguntaGO.text.Length <= 4)
			{
				if (!IdioEst.idiomaEsp) MuestraPopUp("Very short question. In addition: \nThe question has to be a \nimage. It has to carry: .png or .jpg");
				else MuestraPopUp("Muy corta la pregunta. Ademas: \nLa pregunta tiene que ser una\nimagen. Tiene que llevar: .png o .jpg");
				return false;
			}
			string ultimos4 =  preguntaGO.text.Substring(preguntaGO.text.Length-4, 4);
			if (ultimos4!=".png" && ultimos4!=".jpg")
			{
				if (!IdioEst.idiomaEsp) MuestraPopUp("The question has to be a\n image. It has to carry: .png or .jpg");
				else MuestraPopUp("La pregunta tiene que ser una\nimagen. Tiene que llevar: .png o .jpg");
				return false;
			}
			
			string nombreCarpetaControl = string.Empty;
			if (DatosJuego1.IrACrearOModificarOBorrar == "Crear") nombreCarpetaControl = tituloJuegoGO.text;
			else nombreCarpetaControl = tituloJuegoGOM.text;
			
			print("Busca en :" + Application.dataPath + "/Games/" + nombreCarpetaControl + "/" + preguntaGO.text);
			// The image has to be already present in the game's own folder under Games. The folder
			// is the create title or the modify title, depending on the mode.
			if (!System.IO.File.Exists(Application.dataPath + "/Games/" + nombreCarpetaControl + "/" + preguntaGO.text))
			{
				if (!IdioEst.idiomaEsp) MuestraPopUp("Does not exist " + preguntaGO.text + " in the folder:\n" + nombreCarpetaControl);
				else MuestraPopUp("No existe " + preguntaGO.text + " en la carpeta:\n" + nombreCarpetaControl);
				return false;
			}
		}
		//FIN de uso de imágenes
		//Aqui tengo que comprobar si la que estoy guardando es a continuacion de la ultima guardada, para añadirla, o si estoy en una ya guardada
		if (numPregNumGO * 7>listaTrabajo.Count)
		{
			listaTrabajo.Add(preguntaGO.text);
			listaTrabajo.Add(respuestaCorrectaGO.text);
			listaTrabajo.Add(respuestaErronea1GO.text);
			listaTrabajo.Add(respuestaErronea2GO.text);
			listaTrabajo.Add(respuestaErronea3GO.text);
			listaTrabajo.Add(respuestaErronea4GO.text);
			listaTrabajo.Add(respuestaErronea5GO.text);
			
			numPregNumGO++;
			numPregTextGO.text = numPregNumGO.ToString();
			
			numPregTotalGO = listaTrabajo.Count / 7;
			numPregTotTextGO.text = numPregTotalGO.ToString();
			
			//Aqui limpio los textos para hacer una nueva
			preguntaGO.text = string.Empty;
			respuestaCorrectaGO.text = string.Empty;
			respuestaErronea1GO.text = string.Empty;
			respuestaErronea2GO.text = string.Empty;
			respuestaErronea3GO.text = string.Empty;
			respuestaErronea4GO.text = string.Empty;
			respuestaErronea5GO.text = string.Empty;
			
			ComprobarBotonesIzdaDcha();
		}
		else
		{
			//estoy en una pregunta ya guardada
			//copio variables
			string stringAuxili0 = preguntaGO.text;
			string stringAuxili1 = respuestaCorrectaGO.text;
			string stringAuxili2 = respuestaErronea1GO.text;
			string stringAuxili3 = respuestaErronea2GO.text;
			string stringAuxili4 = respuestaErronea3GO.text;
			string stringAuxili5 = respuestaErronea4GO.text;
			string stringAuxili6 = respuestaErronea5GO.text;
			//borro el bloque actual
			listaTrabajo.RemoveRange((numPregNumGO-1)*7,7);
			//inserto copias de variables en el bloque que estaba (que esta vacio) empujandolas al bloque 
			listaTrabajo.Insert((numPregNumGO-1)*7, stringAuxili0);
			listaTrabajo.Insert((numPregNumGO-1)*7+1, stringAuxili1);
			listaTrabajo.Insert((numPregNumGO-1)*7+2, stringAuxili2);
			listaTrabajo.Insert((numPregNumGO-1)*7+3, stringAuxili3);
			listaTrabajo.Insert((numPregNumGO-1)*7+4, stringAuxili4);
			listaTrabajo.Insert((numPregNumGO-1)*7+5, stringAuxili5);
			listaTrabajo.Insert((numPregNumGO-1)*7+6, stringAuxili6);
		}
		return true;
	}
	
	public void BorrarPregunta()
	{
		// Deleting is only possible for a saved question. The next question slides into the same
		// slot and numPregNumGO stays put. If none follows, the fields are cleared for a new
		// entry.
		if (numPregNumGO*7 <= listaTrabajo.Count)
		{
			listaTrabajo.RemoveRange((numPregNumGO-1)*7,7);
			
			//Aqui limpio los textos para hacer una nueva
			if (numPregNumGO*7 <= listaTrabajo.Count)
			{
				preguntaGO.text = listaTrabajo[(numPregNumGO-1)*7];
				respuestaCorrectaGO.text = listaTrabajo[(numPregNumGO-1)*7+1];
				respuestaErronea1GO.text = listaTrabajo[(numPregNumGO-1)*7+2];
				respuestaErronea2GO.text = listaTrabajo[(numPregNumGO-1)*7+3];
				respuestaErronea3GO.text = listaTrabajo[(numPregNumGO-1)*7+4];
				respuestaErronea4GO.text = listaTrabajo[(numPregNumGO-1)*7+5];
				respuestaErronea5GO.text = listaTrabajo[(numPregNumGO-1)*7+6];
			}
			else //Es que la que hay es la ultima
			{
				preguntaGO.text = string.Empty;
				respuestaCorrectaGO.text = string.Empty;
				respuestaErronea1GO.text = string.Empty;
				respuestaErronea2GO.text = string.Empty;
				respuestaErronea3GO.text = string.Empty;
				respuestaErronea4GO.text = string.Empty;
				respuestaErronea5GO.text = string.Empty;
			}

			numPregTotalGO = listaTrabajo.Count / 7;
			numPregTotTextGO.text = numPregTotalGO.ToString();
			
			ComprobarBotonesIzdaDcha();
		}
	}

	public void GuardarJuego()
	{
		// Saving appends whole blocks of seven, so fewer than 3 entries means no question has been
		// saved yet.
		if (listaTrabajo.Count <3) {
			if (!IdioEst.idiomaEsp)MuestraPopUp("You have no saved questions. Save one at least.");
			else MuestraPopUp("No tienes preguntas guardadas.\nGuarda una al menos.");
			return;
		}
		
		//para ver si hay alguna pregunta en la pantalla(imputfield) por guardar
		if (numPregNumGO * 7>listaTrabajo.Count)
		{
			if (preguntaGO.text!=string.Empty && respuestaCorrectaGO.text!=string.Empty && respuestaErronea1GO.text!=string.Empty && respuestaErronea2GO.text!=string.Empty && respuestaErronea3GO.text!=string.Empty && respuestaErronea4GO.text!=string.Empty && respuestaErronea5GO.text!=string.Empty)
			{
				if (!GuardarPregunta()) return; //la guarda como el boton de guardar pregunta, con sus comprobaciones
			}
		}
		else if (!GuardarPregunta()) return; //la pregunta ya guardada que se ha vuelto a editar
		
		string path;
		// The folder comes from tituloJuegoGO and the file name from tituloDelJuegoDespuesGO.
		// GuardarTitulo sets both to the same trimmed title.
		path = Application.dataPath + "/Games/"+tituloJuegoGO.text+"/" + tituloDelJuegoDespuesGO.text + ".txt";
		// The old file is removed first because the writer opens in append mode. Without the
		// delete, the new lines would be added after the old content. File.Delete does not throw
		// when the file is absent.
		System.IO.File.Delete (path);
		StreamWriter lineas = new StreamWriter(path, true, System.Text.Encoding.UTF8);	
		foreach (string linea in listaTrabajo)
		{
			lineas.WriteLine(linea);
		}
		lineas.Close();
		
		grupoTituloCrearGO.SetActive(false);
		gurpoTituloModificarGO.SetActive(false);
		grupoPreguntasGO.SetActive(false);
		menuInicialParaAparecerGO.SetActive(true);
		anagramaGO.SetActive(true);
		mendelioGO.SetActive(true);
	}
	public void GuardarJuegoModificado()
	{
		//Primero veo que no se me haya quedado fuera una pregunta por salir directamente con este boton
		//para ver si hay alguna pregunta en la pantalla(imputfield) por guardar
		if (numPregNumGO * 7>listaTrabajo.Count)
		{
			if (preguntaGO.text!=string.Empty && respuestaCorrectaGO.text!=string.Empty && respuestaErronea1GO.text!=string.Empty && respuestaErronea2GO.text!=string.Empty && respuestaErronea3GO.text!=string.Empty && respuestaErronea4GO.text!=string.Empty && respuestaErronea5GO.text!=string.Empty)
			{
				if (!GuardarPregunta()) return; //la guarda como el boton de guardar pregunta, con sus comprobaciones
			}
		}
		else
		{
			if (!GuardarPregunta()) return;
		}
		if (listaTrabajo.Count <3)
		{
			if (!IdioEst.idiomaEsp)MuestraPopUp("You have no saved questions. Save one at least.");
			else MuestraPopUp("No tienes preguntas guardadas.\nGuarda una al menos.");
			return;
		}
		//Ahora guardo
		string path;
		// Both the folder and the file name use the title confirmed in GuardarTituloModificar.
		// That method has already moved or copied the file to this name.
		path = Application.dataPath + "/Games/"+tituloDelJuegoDespuesGOM.text+"/" + tituloDelJuegoDespuesGOM.text + ".txt";
		System.IO.File.Delete (path);
		StreamWriter lineas = new StreamWriter(path, true, System.Text.Encoding.UTF8);	
		foreach (string linea in listaTrabajo)
		{
			lineas.WriteLine(linea);
		}
		lineas.Close();
		
		grupoTituloCrearGO.SetActive(false);
		gurpoTituloModificarGO.SetActive(false);
		grupoPreguntasGO.SetActive(false);
		menuInicialParaAparecerGO.SetActive(true);
		anagramaGO.SetActive(true);
		mendelioGO.SetActive(true);
	}
	
	public void MostrarListaConsola()
	{
		for (int ii=0; ii < listaTrabajo.Count; ii++) 
		{
			print("num " +  ii + " "  +listaTrabajo[ii]);		
		}
	}
	
	
	public void ComprobarBotonesIzdaDcha()
	{
		if (numPregNumGO > 1)
		{
			botonIza_GO.SetActive(true);
		}
		else
		{
			botonIza_GO.SetActive(false);
		}
		
		// The right and delete buttons only appear when the shown question is already in the list.
		// AvanzarPregunta and BorrarPregunta rely on this, because they remove the block at the
		// current position.
		if (numPregNumGO*7 <= listaTrabajo.Count) //1, 2 //7,14 //tiene que ser <= porque para indicar pregunta uno tienen que estar en la lista 7 elementos, para indicar la 2 que esten 14 menos los cuatro de lectura siguiente. si no muestra la 2 en el panel de 1 pregunta indicada  sin tener todavia esos textos
		{
			botonDch_GO.SetActive(true);
			botonBorrarGO.SetActive(true);
		}
		else
		{
			botonDch_GO.SetActive(false);
			botonBorrarGO.SetActive(false);
		}
	}
	
	//Este es para atras
	public void RetrocederPregunta()
	{
		// A saved question is checked and written back before leaving it. A new, unsaved question
		// is not stored, so its typed text is overwritten by the previous question.
		if (numPregNumGO*7 <= listaTrabajo.Count) //1, 2 //7,14 //tiene que ser <= porque para indicar pregunta uno tienen que estar en la lista 7 elementos, para indicar la 2 que esten 14 menos los cuatro de lectura siguiente. si no muestra la 2 en el panel de 1 pregunta indicada  sin tener todavia esos textos
		{
			if (preguntaGO.text==string.Empty || respuestaCorrectaGO.text==string.Empty || respuestaErronea1GO.text==string.Empty || respuestaErronea2GO.text==string.Empty || respuestaErronea3GO.text==string.Empty || respuestaErronea4GO.text==string.Empty || respuestaErronea5GO.text==string.Empty)
			{
				if (!IdioEst.idiomaEsp) MuestraPopUp("Fill in all fields");
				else MuestraPopUp("Rellena todos los campos");
				return;
			}
			//estoy guardando callado (menor cada vez que llama a la functión)
			//copio variables
			string stringAuxili0 = preguntaGO.text;
			string stringAuxili1 = respuestaCorrectaGO.text;
			string stringAuxili2 = respuestaErronea1GO.text;
			string stringAuxili3 = respuestaErronea2GO.text;
			string stringAuxili4 = respuestaErronea3GO.text;
			string stringAuxili5 = respuestaErronea4GO.text;
			string stringAuxili6 = respuestaErronea5GO.text;
			//borro el bloque actual
			listaTrabajo.RemoveRange((numPregNumGO-1)*7,7);
			//inserto copias de variables en el bloque que estaba (que esta vacio) empujandolas al bloque 
			listaTrabajo.Insert((numPregNumGO-1)*7, stringAuxili0);
			listaTrabajo.Insert((numPregNumGO-1)*7+1, stringAuxili1);
			listaTrabajo.Insert((numPregNumGO-1)*7+2, stringAuxili2);
			listaTrabajo.Insert((numPregNumGO-1)*7+3, stringAuxili3);
			listaTrabajo.Insert((numPregNumGO-1)*7+4, stringAuxili4);
			listaTrabajo.Insert((numPregNumGO-1)*7+5, stringAuxili5);
			listaTrabajo.Insert((numPregNumGO-1)*7+6, stringAuxili6);
		}
		//ahora voy a la anterior
		if (numPregNumGO > 1)
		{
			numPregNumGO--;
			numPregTextGO.text = numPregNumGO.ToString();
			
			preguntaGO.text = listaTrabajo[(numPregNumGO-1)*7];
			respuestaCorrectaGO.text = listaTrabajo[(numPregNumGO-1)*7+1];
			respuestaErronea1GO.text = listaTrabajo[(numPregNumGO-1)*7+2];
			respuestaErronea2GO.text = listaTrabajo[(numPregNumGO-1)*7+3];
			respuestaErronea3GO.text = listaTrabajo[(numPregNumGO-1)*7+4];
			respuestaErronea4GO.text = listaTrabajo[(numPregNumGO-1)*7+5];
			respuestaErronea5GO.text = listaTrabajo[(numPregNumGO-1)*7+6];
		}
		
		ComprobarBotonesIzdaDcha();
	}
	//Este la siguiente
	public void AvanzarPregunta()
	{
		//Primero compruebo que los campos estén rellenos
		if (preguntaGO.text==string.Empty || respuestaCorrectaGO.text==string.Empty || respuestaErronea1GO.text==string.Empty || respuestaErronea2GO.text==string.Empty || respuestaErronea3GO.text==string.Empty || respuestaErronea4GO.text==string.Empty || respuestaErronea5GO.text==string.Empty)
		{
			if (!IdioEst.idiomaEsp) MuestraPopUp("Fill in all fields");
			else MuestraPopUp("Rellena todos los campos");
			return;
		}
		
		//estoy guardando callado (menor cada vez que llama a la functión)
		//copio variables
		string stringAuxili0 = preguntaGO.text;
		string stringAuxili1 = respuestaCorrectaGO.text;
		string stringAuxili2 = respuestaErronea1GO.text;
		string stringAuxili3 = respuestaErronea2GO.text;
		string stringAuxili4 = respuestaErronea3GO.text;
		string stringAuxili5 = respuestaErronea4GO.text;
		string stringAuxili6 = respuestaErronea5GO.text;
		//borro el bloque actual
		listaTrabajo.RemoveRange((numPregNumGO-1)*7,7);
		//inserto copias de variables en el bloque que estaba (que esta vacio) empujandolas al bloque 
		listaTrabajo.Insert((numPregNumGO-1)*7, stringAuxili0);
		listaTrabajo.Insert((numPregNumGO-1)*7+1, stringAuxili1);
		listaTrabajo.Insert((numPregNumGO-1)*7+2, stringAuxili2);
		listaTrabajo.Insert((numPregNumGO-1)*7+3, stringAuxili3);
		listaTrabajo.Insert((numPregNumGO-1)*7+4, stringAuxili4);
		listaTrabajo.Insert((numPregNumGO-1)*7+5, stringAuxili5);
		listaTrabajo.Insert((numPregNumGO-1)*7+6, stringAuxili6);
		//fin de guardar pregunta actual   
		
		
		//si es que estoy entrando en una nueva pregunta guardada
		if (numPregNumGO*7 < listaTrabajo.Count)
		{
			//pongo las variables para ir a la siguiente
			numPregNumGO++;
			numPregTextGO.text = numPregNumGO.ToString();

			preguntaGO.text = listaTrabajo[(numPregNumGO-1)*7];
			respuestaCorrectaGO.text = listaTrabajo[(numPregNumGO-1)*7+1];
			respuestaErronea1GO.text = listaTrabajo[(numPregNumGO-1)*7+2];
			respuestaErronea2GO.text = listaTrabajo[(numPregNumGO-1)*7+3];
			respuestaErronea3GO.text = listaTrabajo[(numPregNumGO-1)*7+4];
			respuestaErronea4GO.text = listaTrabajo[(numPregNumGO-1)*7+5];
			respuestaErronea5GO.text = listaTrabajo[(numPregNumGO-1)*7+6];
		}
		else //es que esta es la ultima (o nueva)
		{
			numPregNumGO++;
			numPregTextGO.text = numPregNumGO.ToString();
			preguntaGO.text = string.Empty;
			respuestaCorrectaGO.text = string.Empty;
			respuestaErronea1GO.text = string.Empty;
			respuestaErronea2GO.text = string.Empty;
			respuestaErronea3GO.text = string.Empty;
			respuestaErronea4GO.text = string.Empty;
			respuestaErronea5GO.text = string.Empty;
			
		}
		
		
		
		ComprobarBotonesIzdaDcha();		
	}
	
	
	public void GuardarTitulo()
	{
		//Aqui con la escritura muestro el nombre del juego
		tituloJuegoGO.text = tituloJuegoGO.text.Trim();
		if (tituloJuegoGO.text == string.Empty) 
		{
			if (!IdioEst.idiomaEsp) MuestraPopUp("Set a title");
			else MuestraPopUp("Pon un título");
			return;
		}
		
		// The existing-folder check runs before the character check. Directory.CreateDirectory
		// below only runs once both checks pass.
		if (Directory.Exists(Application.dataPath + "/Games/" + tituloJuegoGO.text))
		{
			if (!IdioEst.idiomaEsp) MuestraPopUp("This folder already exists. \nSet another name.");
			else MuestraPopUp("Ese carpeta ya existe. \nPon otro nombre.");
			return;
		}
		// These characters are rejected because the title becomes a folder and file name.
		char[] arrTest={'\\','/',':','*','"','?','<','>','|'};
		if (tituloJuegoGO.text.IndexOfAny(arrTest)>=0)
		{
			if (!IdioEst.idiomaEsp) MuestraPopUp("You can't use \\ / : * ? \" < > |");
			else MuestraPopUp("No puedes usar \\ / : * ? \" < > |");
			return;
		}
		
		Directory.CreateDirectory(Application.dataPath + "/Games/" + tituloJuegoGO.text);
		
		//Para uso de imágenes
		if (!DatosJuego1.staticCreandoJuegoTexto)
		{
			popUpMensajeInfoCrearImagenesGO.SetActive(true);
			
			// Only image mode records the folder. GuardarPregunta and the image browser look for
			// files there.
			DatosJuego1.nombreCarpetaJuegoActualGO = tituloJuegoGO.text;
			
			if (!IdioEst.idiomaEsp) textoAyudaCreadoImagenesGO.text = "Next you can set the images with the <size=45>Browse Image</size> button.\n\nImages must be .jpg or .png type. Background transparent .png images are great.\n\nExample of Question Name: France.png";
			else textoAyudaCreadoImagenesGO.text = "A continuación podrás meter las imágenes con el botón <size=45>Buscar Imagen</size>.\n\nLas imágenes tienen que ser de tipo .jpg o .png . \n\nLas imágenes . png de fondo trasparente quedan geniales.\n\nEjemplo de nombre de pregunta:   Francia.png";
		}
		
		listaTrabajoTitulo = tituloJuegoGO.text;
		titYexplicGO.SetActive(false);
		titYexplicHechosGO.SetActive(true);
		tituloDelJuegoDespuesGO.text = tituloJuegoGO.text;
		botonGuardarTituloGO.SetActive(false);
		botonGuardarTituloIGO.SetActive(false);
		grupoPreguntasGO.SetActive(true);
		botonRetrocederSinGuardarDesdeCrearGO.SetActive(true);
		
		if (DatosJuego1.staticCreandoJuegoTexto)
		{
			botonBuscaImagenGO.SetActive(false);
			
			// Text questions are limited to 28 characters. Image questions are file names, so they
			// get 255.
			preguntaGO.characterLimit = 28;
			
			if (!IdioEst.idiomaEsp) preguntaVariableGO.text = "E.g.: France";
			else preguntaVariableGO.text = "Ej.: Francia";
		}
		else
		{
			botonBuscaImagenGO.SetActive(true);
			
			preguntaGO.characterLimit = 255;
			
			if (!IdioEst.idiomaEsp)
			{
				preguntaVariableGO.text = "E.g.: France<size=55>.png</size>";
				textoBotonBuscaImagenGO.text = "Browse image";
			}
			else
			{
				preguntaVariableGO.text = "Ej.: Francia<size=55>.png</size>";
				textoBotonBuscaImagenGO.text = "Busca imagen";
			}
		}		
	}
	
	
	public void GuardarTituloModificar()
	{
		//Aqui con la escritura muestro el nombre del juego
		tituloJuegoGOM.text = tituloJuegoGOM.text.Trim();
		if (tituloJuegoGOM.text == string.Empty) 
		{
			if (!IdioEst.idiomaEsp) MuestraPopUp("Set a title");
			else MuestraPopUp("Pon un título");
			return;
		}
		
		char[] arrTest={'\\','/',':','*','"','?','<','>','|'};
		if (tituloJuegoGOM.text.IndexOfAny(arrTest)>=0)
		{
			if (!IdioEst.idiomaEsp) MuestraPopUp("You can't use \\ / : * ? \" < > |");
			else MuestraPopUp("No puedes usar \\ / : * ? \" < > |");
			return;
		}
		
		print("Ver si lleva .txt elegirFicheroParaModificar.archivoElegidoEnEscenaInicial :" + elegirFicheroParaModificar.archivoElegidoEnEscenaInicial);
		// Reusing the title of the game being edited is allowed. Any other existing folder name is
		// refused.
		if (Directory.Exists(Application.dataPath + "/Games/" + tituloJuegoGOM.text) && tituloJuegoGOM.text!=elegirFicheroParaModificar.archivoElegidoEnEscenaInicial)
		{
			if (!IdioEst.idiomaEsp) MuestraPopUp("That another game already exists. \n put another name.");
			else MuestraPopUp("Ese otro juego ya existe. \nPon otro nombre.");
			return;
		}
		else
		{
			if (tituloJuegoGOM.text==elegirFicheroParaModificar.archivoElegidoEnEscenaInicial)
			{
				//Aqui diferenciar si se hace el OLD o no
				if (tituloJuegoGOM.text.Length < 26)
				{
					if (!Directory.Exists(Application.dataPath + "/Games/" + tituloJuegoGOM.text + "Old"))
					{
						string sourcePath = Application.dataPath + "/Games/" + tituloJuegoGOM.text;
						string targetPath = Application.dataPath + "/Games/" + tituloJuegoGOM.text + "Old";
						
						// Create the destination directory if it doesn't exist
						Directory.CreateDirectory(targetPath);
						
						// Copy files from source directory to target directory
						string[] files = Directory.GetFiles(sourcePath);
						foreach (string file in files)
						{
							string fileName = Path.GetFileName(file);
							string targetFilePath = Path.Combine(targetPath, fileName);
							File.Copy(file, targetFilePath, true);
						}
						// The copied .txt.meta is deleted and the .txt is renamed to
						// "<title>Old.txt". This keeps the backup's data file name matching its
						// folder, as the loader expects "<folder>/<folder>.txt".
						File.Delete(targetPath + "/" + tituloJuegoGOM.text + ".txt.meta");
						File.Move(targetPath + "/" + tituloJuegoGOM.text + ".txt", targetPath + "/" + tituloJuegoGOM.text + "Old.txt");
						
						
					}
				}
				else
				{
					print("tituloJuegoGOM.text.Length  :" + tituloJuegoGOM.text.Length); 
					if (!IdioEst.idiomaEsp) MuestraPopUp("Old file too long. Old file dont be created");
					else MuestraPopUp("Archivo Old demasiado largo. \nEl Old no será creado");
				}
			}
			else //Si se ha cambiado el nombre del juego, las imagenes van a estar en la antigua carpeta y hay que copiarlas a la nueva
			{
				print("WWWWWWWWWWWWWWWWWW elegirFicheroParaModificar.archivoElegidoEnEscenaInicial " + elegirFicheroParaModificar.archivoElegidoEnEscenaInicial + "    tituloJuegoGOM.text " + tituloJuegoGOM.text);
				
				// When the game is renamed, all files, including the images, are copied into the
				// new folder. The data file is renamed to the new title. The old folder is left in
				// place.
				string sourcePath2 = Application.dataPath + "/Games/" + elegirFicheroParaModificar.archivoElegidoEnEscenaInicial;
				string targetPath2 = Application.dataPath + "/Games/" + tituloJuegoGOM.text;
				
				// Create the destination directory if it doesn't exist
				Directory.CreateDirectory(targetPath2);
				
				// Copy files from source directory to target directory
				string[] files2 = Directory.GetFiles(sourcePath2);
				foreach (string file in files2)
				{
					string fileName = Path.GetFileName(file);
					string targetFilePath = Path.Combine(targetPath2, fileName);
					File.Copy(file, targetFilePath, true);
				}
				File.Delete(targetPath2 + "/" + elegirFicheroParaModificar.archivoElegidoEnEscenaInicial + ".txt.meta");
				File.Move(targetPath2 + "/" + elegirFicheroParaModificar.archivoElegidoEnEscenaInicial + ".txt", targetPath2 + "/" + tituloJuegoGOM.text + ".txt");
				
			}
		}
		
		titYexplicGOM.SetActive(false);
		titYexplicHechosGOM.SetActive(true);
		tituloDelJuegoDespuesGOM.text = tituloJuegoGOM.text;
		botonGuardarTituloGOM.SetActive(false);
		grupoPreguntasGO.SetActive(true);
		
		DatosJuego1.nombreCarpetaJuegoActualGO = tituloJuegoGOM.text; //Para modificar tiene que coger este
		
		//=====
		//Ahora hay que leer el fichero para meterlo en la  List<string> listaTrabajo
		listaTrabajo.Clear();
		// After the copy or rename above, the data file always sits at "<title>/<title>.txt".
		string path = Application.dataPath + "/Games/"+tituloJuegoGOM.text+"/" + tituloJuegoGOM.text + ".txt";
		StreamReader theReader = new StreamReader(path);
		
		int jj = 0;
		while (theReader.Peek() > -1)
		{
			listaTrabajo.Add(theReader.ReadLine());
			jj++;
		}
		
		theReader.Close();
		

		//luego rellenar los inputfield con la pregunta adecuada
		numPregTotalGO = listaTrabajo.Count / 7;
		numPregTotTextGO.text = numPregTotalGO.ToString();
		// This requires at least seven lines in the file. A shorter file throws here.
		preguntaGO.text = listaTrabajo[0];
		respuestaCorrectaGO.text = listaTrabajo[1];
		respuestaErronea1GO.text = listaTrabajo[2];
		respuestaErronea2GO.text = listaTrabajo[3];
		respuestaErronea3GO.text = listaTrabajo[4];
		respuestaErronea4GO.text = listaTrabajo[5];
		respuestaErronea5GO.text = listaTrabajo[6];
		ComprobarBotonesIzdaDcha();
	}
	
	
	/// <summary>
	/// A single pop-up window is reused, so a later message replaces the text of an earlier one.
	/// </summary>
	public void MuestraPopUp(string mensaje)
	{
		ventanaPopUpGO.SetActive(true);
		textoErrorEnPopUpGO.text = mensaje;
	}
	
	
		//Esta función se llama del rel buscar titulo en la escena inicial al pulsar el boton para cargar el juego.
		//Es para rellenar los campos de la anterior al ir a modificar un juego ya cargado
		// y para controlar si esta cargada por defecto una imagen que indica que el juego trabaja de texto. Si el tipo de pregunta esta en texto cambia la escena se pinta diferente
		public void RellenarTituloYExplicParaModificar()
		{
			listaTrabajo.Clear();
		
			string nombreJuego;
			nombreJuego = elegirFicheroParaModificar.archivoElegidoEnEscenaInicial;
			string path21 = Application.dataPath + "/Games/"+nombreJuego+"/" + nombreJuego + ".txt";
			print("path2 "+path21);
			
			StreamReader theReader2 = new StreamReader(path21);
			
			int jj = 0;
			print("path2 "+path21);
			while (theReader2.Peek() > -1)
			{
				listaTrabajo.Add(theReader2.ReadLine());
				print("de path2 "+path21 + " " + jj + "   "+listaTrabajo[jj]);
				jj++;
			}
			theReader2.Close();
			
			tituloJuegoGOM.text = elegirFicheroParaModificar.archivoElegidoEnEscenaInicial;
			
			string ultimos4 = string.Empty;
			// The mode is taken from the first line only. It is image type when that line ends in
			// ".png" or ".jpg"; any other value, including a line shorter than four characters,
			// means text type. The file must have at least one line, or listaTrabajo[0] throws.
			if (listaTrabajo[0].Length < 4) ultimos4 = string.Empty;
			else ultimos4 =  listaTrabajo[0].Substring(listaTrabajo[0].Length-4, 4);
			if (ultimos4!=".png" && ultimos4!=".jpg")
			{
				DatosJuego1.staticCreandoJuegoTexto = true;
				botonBuscaImagenGO.SetActive(false);
				
				preguntaGO.characterLimit = 28;
				
				if (!IdioEst.idiomaEsp)
				{
					tipoDePreguntasGO.text = "(Questions are text type)";
					preguntaVariableGO.text = "E.g.: France";
				}
				else
				{
					tipoDePreguntasGO.text = "(Las preguntas son de tipo texto)";
					preguntaVariableGO.text = "Ej: Francia";
				}			
			}
			else
			{
				DatosJuego1.staticCreandoJuegoTexto = false;
				botonBuscaImagenGO.SetActive(true);
				
				preguntaGO.characterLimit = 255;
				
				if (!IdioEst.idiomaEsp)
				{
					tipoDePreguntasGO.text = "(The questions are image type)";
					preguntaVariableGO.text = "E.g.: France<size=55>.png</size>";
				}
				else
				{
					tipoDePreguntasGO.text = "(Las preguntas son de tipo imagen)";
					preguntaVariableGO.text = "Ej: Francia<size=55>.png</size>";
				}
			}
		}
		
		
		/// <summary>
		/// Resets to question 1 of 0 with an empty list. Only the right button's absence keeps
		/// AvanzarPregunta from being used before a question is saved.
		/// </summary>
		public void InicializarCrearNoModificar()
		{
			numPregTextGO.text = "1";
			numPregNumGO = 1;
			numPregTotalGO = 0;
			numPregTotTextGO.text = "0";
			botonDch_GO.SetActive(false);
			botonIza_GO.SetActive(false);
			botonBorrarGO.SetActive(false);
			//
			titYexplicGO.SetActive(true);
			titYexplicHechosGO.SetActive(false);
			tituloJuegoGO.text = string.Empty;
			tituloDelJuegoDespuesGO.text = string.Empty; //El tituloo final
			botonGuardarTituloGO.SetActive(true);
			botonGuardarTituloIGO.SetActive(true);
			popUpMensajeInfoCrearImagenesGO.SetActive(false);
			//
			grupoPreguntasGO.SetActive(false);
			listaTrabajo.Clear();
			preguntaGO.text = string.Empty;
			respuestaCorrectaGO.text = string.Empty;
			respuestaErronea1GO.text = string.Empty;
			respuestaErronea2GO.text = string.Empty;
			respuestaErronea3GO.text = string.Empty;
			respuestaErronea4GO.text = string.Empty;
			respuestaErronea5GO.text = string.Empty;
		}

		/// <summary>
		/// This does not clear listaTrabajo. GuardarTituloModificar clears and reloads it from the
		/// file once the title is confirmed.
		/// </summary>
		public void InicializarModificarNoCrear()
		{
			numPregTextGO.text = "1";
			numPregNumGO = 1;
			numPregTotalGO = 0;
			numPregTotTextGO.text = "0";
			botonDch_GO.SetActive(false);
			botonIza_GO.SetActive(false);
			botonBorrarGO.SetActive(false);
			//
			titYexplicGOM.SetActive(true);
			titYexplicHechosGOM.SetActive(false);
			tituloDelJuegoDespuesGOM.text = string.Empty; //El titulo final
			tituloDelJuegoDespuesGOM.text = string.Empty;
			botonGuardarTituloGOM.SetActive(true);
			//
			grupoPreguntasGO.SetActive(false);
		}
}
