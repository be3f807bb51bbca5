using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class InactivacionTemporalDelBoton : MonoBehaviour {

	//cuando le des al botón se desactivará para poder pulsar, y se rectiva al tiempo, para que nadie pueda pulsarlo,
	// se puede pulsar muchas veces, pero el caso era que no pudieses saltarte páginas, que sea obligatorio ver 594 palos de agua.

	public Button esteBotonGO;
	public float retardoParaPoderPulsar = 0.3f;

	// Use this for initialization
	void Start () {
		retardoParaPoderPulsar = 0.3f;
		Button btn = esteBotonGO.GetComponent<Button>();
		btn.onClick.AddListener(TareaOnClick);
		
	}
	void TareaOnClick(){

		esteBotonGO.interactable = false; // false inactiva, figura distinta y no se le puede hacer click.
		StartCoroutine("EsperaYActiva");
	}

	IEnumerator EsperaYActiva(){
		yield return new WaitForSeconds(retardoParaPoderPulsar);
		esteBotonGO.interactable = true; // De nuevo true, para que pueda pulsar.
	}
}
