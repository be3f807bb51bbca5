/*
 * Turns off the DragonController component on this object two seconds after start.
 */
using UnityEngine;

public class deshabilitarDagronController : MonoBehaviour {

	// Use this for initialization
	void Start () {
	// Invoke finds the method by its name, so renaming it stops this call.
	Invoke("DesabilitaDragonController",2);
	}
	
	void DesabilitaDragonController(){
		GetComponent<DragonController>().enabled=false;
	}
}
