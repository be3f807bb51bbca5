/*
 * Handles the exit/back button of the game-1 menu. On click it runs the setup step for the mode
 * named in DatosJuego1.IrACrearOModificarOBorrar, then hides the current panels and shows the
 * target ones. Create mode initialises the editor for a new game. Modify, delete and play modes
 * refresh their file lists through the matching chooser scripts before the panels switch. In
 * modify mode with no game folders, the click stops at a popup and no panel changes.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;


public class scriptBotonSalirMenuInicialJuego1 : MonoBehaviour
{
	public Renderer rend;

	public scriptCrearModificarJuego scriptCrearModificarJuegoGO;

	public elegirFicheroParaModificar scriptElegirFicheroParaModificarGO;

	public elegirFicheroParaBorrar scriptElegirFicheroParaBorrarGO;

	public elegirFicheroParaJugar scriptElegirFicheroParaJugarGO;


	public GameObject objetoADesaparecer2GO;

	public GameObject objetoADesaparecer3GO;

	public GameObject objetoADesaparecer4GO;

	public GameObject objetoADesaparecer5GO;


	public GameObject objetoAAparecer1GO;

	public GameObject objetoAAparecer2GO;

	public GameObject objetoAAparecer3GO;

	public GameObject ventanaPopUpGO;

	public Text textoErrorEnPopUpGO;


	// Use this for initialization
	void Start ()
	{
		
	}

	void OnMouseDown ()
	{

		rend.material.color = Color.white;

		// Each mode is tested with its own if rather than else-if, and only the modify branch can
		// return early.
		if (DatosJuego1.IrACrearOModificarOBorrar == "Crear") {
			scriptCrearModificarJuegoGO.InicializarCrearNoModificar ();		
		}

		if (DatosJuego1.IrACrearOModificarOBorrar == "Modificar") {
			
			// Subfolders of Games under the data path are counted, one per game, so zero folders
			// means there is nothing to modify; GetDirectories throws if the Games folder itself
			// does not exist.
			string appPath1 = Application.dataPath + "/Games/";
			DirectoryInfo myDir1 = new DirectoryInfo (appPath1);
			DirectoryInfo[] myFolders1 = myDir1.GetDirectories ("*.*");

			int contadorCarpetas1 = 0;
			foreach (var folder in myFolders1) {
				contadorCarpetas1++;
			}
			// The popup text follows IdioEst.idiomaEsp, English when false; returning here leaves
			// the current panels in place.
			if (contadorCarpetas1 < 1) {
				if (IdioEst.idiomaEsp == false) {
					MuestraPopUp ("There are no games (folders) to modify");	
				} else {
					MuestraPopUp ("No hay juegos (carpetas) para modificar");	
				}
				return;
			}


			// The file list is fetched before PopulateList fills the list, and only then is the
			// editor put into modify mode.
			scriptElegirFicheroParaModificarGO.ConsigueListaDeTxTs ();
			scriptElegirFicheroParaModificarGO.PopulateList ();
			scriptCrearModificarJuegoGO.InicializarModificarNoCrear ();
		}

		if (DatosJuego1.IrACrearOModificarOBorrar == "Borrar") {
			scriptElegirFicheroParaBorrarGO.ConsigueListaDeTxTs ();
			scriptElegirFicheroParaBorrarGO.PopulateList ();
		}

		if (DatosJuego1.IrACrearOModificarOBorrar == "Jugar") {
			scriptElegirFicheroParaJugarGO.ConsigueListaDeTxTs ();
			scriptElegirFicheroParaJugarGO.PopulateList ();
		}

		if (DatosJuego1.IrACrearOModificarOBorrar == "RetrocederCrear") {
		}

		// Backing out of question creation deletes the folder named by the typed title together
		// with all its contents, since Delete is called recursively.
		if (DatosJuego1.IrACrearOModificarOBorrar == "RetrocederPreguntasCreando") {
			print ("paso por if (DatosJuego1.IrACrearOModificarOBorrar == RetrocederPreguntasCreando)");	
			string nombreJuego = scriptCrearModificarJuegoGO.tituloJuegoGO.text;
			print ("nombreJuego :" + nombreJuego);
			Directory.Delete (Application.dataPath + "/Games/" + nombreJuego, true);
		}


		// Slot 2 and target 1 are used without a null check, so both must be assigned in the
		// inspector; the other slots are optional and are skipped when empty.
		objetoADesaparecer2GO.SetActive (false);
		objetoAAparecer1GO.SetActive (true);
		if (objetoADesaparecer3GO != null) {
			objetoADesaparecer3GO.SetActive (false);
		}
		if (objetoADesaparecer4GO != null) {
			objetoADesaparecer4GO.SetActive (false);
		}
		if (objetoADesaparecer5GO != null) {
			objetoADesaparecer5GO.SetActive (false);
		}
		if (objetoAAparecer2GO != null) {
			objetoAAparecer2GO.SetActive (true);
		}
		if (objetoAAparecer3GO != null) {
			objetoAAparecer3GO.SetActive (true);
		}
	}

	/// <summary>
	/// Red while hovered, white on press, and red again on release while still hovered.
	/// </summary>
	void OnMouseEnter ()
	{
		rend.material.color = Color.red;
	}

	void OnMouseExit ()
	{
		rend.material.color = Color.white;
	}

	void OnMouseUp ()
	{
		rend.material.color = Color.red;
	}

	public void MuestraPopUp (string mensaje)
	{
		ventanaPopUpGO.SetActive (true);
		textoErrorEnPopUpGO.text = mensaje;
	}

}
