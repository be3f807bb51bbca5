using UnityEngine;

public class elegirFicheroParaJugar : elegirFichero {

	public static string archivoElegidoEnEscenaInicial; //nombre del juego sin .txt (null hasta que se elige uno)

	public GameObject panelReglasGO; //al elegir un juego salen las reglas y desde ahi se va a Juego1

	protected override void AlElegirJuego (string juego) {
		archivoElegidoEnEscenaInicial = juego;
		panelReglasGO.SetActive(true);
	}
}
