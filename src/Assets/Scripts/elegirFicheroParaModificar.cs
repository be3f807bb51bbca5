using UnityEngine;

public class elegirFicheroParaModificar : elegirFichero {

	public static string archivoElegidoEnEscenaInicial; //nombre del juego sin .txt (null hasta que se elige uno)

	public scriptCrearModificarJuego scriptCrearModificarJuegoGO;

	protected override void AlElegirJuego (string juego) {
		archivoElegidoEnEscenaInicial = juego;
		scriptCrearModificarJuegoGO.RellenarTituloYExplicParaModificar();
	}
}
