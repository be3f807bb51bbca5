/*
 * Spins this object on a loading screen while the "Juego1Idioma" scene loads in the background.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;


public class scriptPrecargando : MonoBehaviour {

	// Use this for initialization
	void Start () {


		StartCoroutine (LoadYourAsyncScene());

	}

	void Update () {
		// Turns 50 degrees per second, whatever the frame rate.
		transform.Rotate (Vector3.up, 50 * Time.deltaTime);
	}


	IEnumerator LoadYourAsyncScene() {
		AsyncOperation asyncLoad = SceneManager.LoadSceneAsync("Juego1Idioma");

		while (!asyncLoad.isDone){
			yield return null;
		};
	}
}
