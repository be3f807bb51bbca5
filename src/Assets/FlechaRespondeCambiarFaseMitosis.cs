/*
 * Reacts to the mouse on a clickable arrow: it plays sounds and changes its tint on hover and
 * press, and on release swaps which mitosis phase object is shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class FlechaRespondeCambiarFaseMitosis : MonoBehaviour {

	public Renderer rend;
	public GameObject FaseAOcultarGO;
	public GameObject FaseAMostrarGO;
	public AudioSource AudioSc;

	void OnMouseDown(){
		AudioSc.clip=Resources.Load("botonPulsado") as AudioClip;
		AudioSc.volume=0.1f;
		AudioSc.Play ();
	}
	
	void OnMouseEnter () {
		AudioSc.clip=Resources.Load("asobreBotonxxx") as AudioClip;
		AudioSc.volume=0.1f;
		AudioSc.Play ();
		rend.material.color = Color.red;
	}
	void OnMouseExit () {
		rend.material.color = new Color(0.07f,0.62f,0.05f,1.00f);		
	}
	/// <summary>
	/// The hidden phase stays hidden until something activates it again.
	/// </summary>
	void OnMouseUp () {
		FaseAOcultarGO.SetActive (false);
		FaseAMostrarGO.SetActive (true);
		
		rend.material.color = Color.red;
	}
}
