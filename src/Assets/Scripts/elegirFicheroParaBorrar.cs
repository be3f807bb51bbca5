using UnityEngine;
using System.IO;

public class elegirFicheroParaBorrar : elegirFichero {

	public static string archivoElegidoEnEscenaInicial; //nombre del juego sin .txt (null hasta que se elige uno)

	//Borra la carpeta del juego elegido y vuelve a listar los juegos
	protected override void AlElegirJuego (string juego) {
		archivoElegidoEnEscenaInicial = juego;
		Directory.Delete(Application.dataPath + "/Games/" + archivoElegidoEnEscenaInicial, true);

		ConsigueListaDeTxTs();
		PopulateList();
	}
}
