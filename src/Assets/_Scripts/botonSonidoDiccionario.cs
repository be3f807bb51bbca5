/*
 * On click, plays the AudioSource attached to this same object.
 */
using UnityEngine;

public class botonSonidoDiccionario : MonoBehaviour {

	void OnMouseDown () {
		
		GetComponent<AudioSource>().Play();
		
		
	}
	
}
