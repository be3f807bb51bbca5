using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.IO;

//Lo comun de elegirFicheroParaJugar, ...ParaModificar y ...ParaBorrar: el desplegable con los juegos de Games
public abstract class elegirFichero : MonoBehaviour {

	public Dropdown desplegableGO;

	protected List<string> listaDeJuegos = new List<string>();

	void Start () {
		desplegableGO.onValueChanged.AddListener(AlElegirJuego);
	}

	//Busca los juegos: cada carpeta de Games con su fichero .txt del mismo nombre
	public void ConsigueListaDeTxTs () {
		listaDeJuegos.Clear();
		DirectoryInfo carpetaGames = new DirectoryInfo(Application.dataPath + "/Games/");
		if (!carpetaGames.Exists) return;
		foreach (DirectoryInfo carpeta in carpetaGames.GetDirectories()) {
			if (File.Exists(carpeta.FullName + "/" + carpeta.Name + ".txt")) {
				listaDeJuegos.Add(carpeta.Name);
			}
		}
		listaDeJuegos.Sort(System.StringComparer.Ordinal);
	}

	//Rellena el desplegable: la primera linea es una cabecera que no hace nada
	public void PopulateList () {
		desplegableGO.ClearOptions();
		List<string> nombres = new List<string>();
		if (!IdioEst.idiomaEsp) nombres.Add("Choose a game");
		else nombres.Add("Elige un juego");
		nombres.AddRange(listaDeJuegos);
		desplegableGO.AddOptions(nombres);
		desplegableGO.RefreshShownValue();
	}

	void AlElegirJuego (int indice) {
		if (indice < 1 || indice > listaDeJuegos.Count) return;
		AlElegirJuego(listaDeJuegos[indice - 1]);
	}

	//El juego elegido (su nombre sin .txt)
	protected abstract void AlElegirJuego (string juego);
}
