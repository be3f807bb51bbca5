using UnityEngine;

//Uso: en cada Mendelito0..9 del Juego2 (con su collider trigger). El fuego del jugador (todo lo que no es el jugador, "Mendelio") lo juzga una sola vez: +1 si puede ser hijo de los padres del nivel, -1 si no.
public class FuegoAlcanzaMendelitoJuego2 : MonoBehaviour {

	private bool juzgado = false;

	void OnTriggerEnter (Collider other) {
		if (juzgado || other.name == "Mendelio") {
			return;
		}
		juzgado = true;
		// The index comes from the digit at name index 9, as in
		// EstableceCaracteristicasMendelitoJuego2.
		int puntos = DatosJuego2.EsHijoPosible(VariablesEstaticas.genotipoTotalHijo[int.Parse(name.Substring(9, 1))]) ? 1 : -1;
		GameObject.Find("FreeLookCameraRig").GetComponent<scriptDelControladorDelJuego2>().AddScore(puntos);
	}
}
