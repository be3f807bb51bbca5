/*
 * Makes one of a pair of buttons that switch the background music, and activarMusica decides
 * whether a press starts it at volume 0.08 or stops it. The choice is kept in IdioEst.musicaSiNo
 * for other code to read. This button is then hidden and its partner shown, so the pair swaps on
 * each press.
 */
using UnityEngine;

public class activaDesactivaMusica : MonoBehaviour {


public GameObject botonActual;
public GameObject botonElOtro;
public AudioSource audioSc;
public AudioSource audioScMusica;
public bool activarMusica;
	// Use this for initialization
	void Start () {
		
		
	}
	
	void OnMouseDown () {
		
		AudioSource MiMusica=gameObject.AddComponent<AudioSource>(); 
		MiMusica.clip=(AudioClip)Resources.Load("botonPulsado");MiMusica.volume=.08f; MiMusica.Play();
		Destroy(MiMusica,0.5f);
		if(activarMusica){
			// The flag is set whichever way the source behaves, so it records the player's choice.
			IdioEst.musicaSiNo=true;
			audioScMusica.volume=0.08f;
			audioScMusica.Play();
		}
		else{
			IdioEst.musicaSiNo=false;
			// The volume is left as it was; the on branch sets it again before Play.
			audioScMusica.Stop();
		}
		
		botonActual.SetActive(false);
		botonElOtro.SetActive(true);
		
		
		
	}
	void OnMouseEnter () {
	
		AudioSource MiMusica2=gameObject.AddComponent<AudioSource>(); 
		MiMusica2.clip=(AudioClip)Resources.Load("asobreBotonxxx");MiMusica2.volume=.04f; MiMusica2.Play();
		Destroy(MiMusica2,0.5f);
	}
	
	void OnMouseExit () {
		
	}
	
	void OnMouseUp () {
		
		
	}
}
