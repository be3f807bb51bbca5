/*
 * Plays the "asalto2" sound from Resources at low volume each time Space is pressed.
 */
using UnityEngine;


public class siSaltaSuena : MonoBehaviour {
	public AudioSource AudioSc;
	
	void Update () {



		if (Input.GetKeyDown(KeyCode.Space)){
			AudioSc.clip = Resources.Load("asalto2") as AudioClip;
			AudioSc.volume = 0.07f;
			AudioSc.Play();

		}
	}
}
