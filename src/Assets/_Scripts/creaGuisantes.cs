/*
 * Spawns two copies of a pea object at height 0.87 and sets them spinning without end about two
 * different tilted axes, one full turn every 30 seconds.
 */
using UnityEngine;

public class creaGuisantes : MonoBehaviour {

public GameObject guisanteAInstanciar;
public int frecuenciaCaenGuisantes;
public int aceleracionCaida;

	// Use this for initialization
	void Start () {
	GameObject guisanteCreado=Instantiate(guisanteAInstanciar, new Vector3(0,0.87f,0), Quaternion.Euler(0,0,0));
	GameObject guisanteCreado2=Instantiate(guisanteAInstanciar, new Vector3(0,0.87f,0), Quaternion.Euler(0,0,0));	
	// A zero-length 180-degree turn first flips the first pea half a turn, so the two copies start
	// out of step.
	LeanTween.rotateAround(guisanteCreado, new Vector3(0.5f,0.5f,0),180,0).setLoopClamp(1);
	LeanTween.rotateAround(guisanteCreado, new Vector3(0.5f,0.5f,0),360,30).setLoopClamp();
	LeanTween.rotateAround(guisanteCreado2, new Vector3(0.5f,-0.5f,0),360,30).setLoopClamp();

	}
}
