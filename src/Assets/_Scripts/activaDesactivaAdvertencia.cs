/*
 * Makes one of a pair of buttons that show or hide a warning panel, and activarAdvert set in the
 * inspector decides which. A press plays a click sound and sets the panel. It then hides this
 * button and shows its partner, so the two swap places on each press.
 */
using UnityEngine;

public class activaDesactivaAdvertencia : MonoBehaviour {

public GameObject panelAdvertenciaGO;
public GameObject botonActual;
public GameObject botonElOtro;
public AudioSource audioSc;
public bool activarAdvert;
	// Use this for initialization
	void Start () {
		
		
	}
	

	void OnMouseDown () {
		
		AudioSource MiMusica=gameObject.AddComponent<AudioSource>(); 
		MiMusica.clip=(AudioClip)Resources.Load("botonPulsado");MiMusica.volume=.08f; MiMusica.Play();
		// Each press and hover adds a new AudioSource and removes it after 0.5 s, which cuts off
		// longer clips.
		Destroy(MiMusica,0.5f);
		if(activarAdvert){
			panelAdvertenciaGO.SetActive(true);
		}
		else{
			panelAdvertenciaGO.SetActive(false);
		}
		
		// Hiding this button and showing botonElOtro lets the partner undo the action on the next
		// press.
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
