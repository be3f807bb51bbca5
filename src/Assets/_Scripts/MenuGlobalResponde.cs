/*
 * Makes a menu object into a button that swaps the visible page. A click spins the button, clones
 * the chosen page template above the scene, and turns the clone in while the current page turns
 * away, then destroys the old page. The shared flag ControlDeHojaActual.menuPulsable blocks
 * further swaps until that ends, and ControlDeHojaActual.hojaActual records the name of the page
 * now shown.
 */
using UnityEngine;

public class MenuGlobalResponde : MonoBehaviour {

public GameObject objetoMenu;
public GameObject miObjeto;
public GameObject nuevoObjeto;
public GameObject creadoObjeto;
public AudioSource audiosc; 


	// Use this for initialization
	void Start () {
		
		// Set here so the hover handlers can scale this object before any click has happened.
		objetoMenu=gameObject; 
		// Every menu button resets the shared flag on start, so the menu can be clicked as soon as
		// the scene loads.
		ControlDeHojaActual.menuPulsable=true;
	}
	
	void OnMouseDown(){
		// The click sound plays on every press, even when a swap is running and the rest of the
		// click is ignored.
		AudioSource sonidoMenu=gameObject.AddComponent<AudioSource>(); sonidoMenu.clip=(AudioClip)Resources.Load("amenucockgun2");sonidoMenu.volume=0.04f; sonidoMenu.Play();
		if(ControlDeHojaActual.menuPulsable){
			ControlDeHojaActual.menuPulsable=false;
			objetoMenu=gameObject;
			// Finds the page being shown by the name stored during the previous swap.
			miObjeto=GameObject.Find(ControlDeHojaActual.hojaActual);
			// Only the names Opcion1 to Opcion5 pick a template; any other button name leaves
			// nuevoObjeto as it was.
			switch(objetoMenu.name){
			case "Opcion1":
				nuevoObjeto=GameObject.Find("Hoja1");
				break;
			case "Opcion2":
				nuevoObjeto=GameObject.Find("Hoja2");
				break;
			case "Opcion3":
				nuevoObjeto=GameObject.Find("Hoja3");
				break;
			case "Opcion4":
				nuevoObjeto=GameObject.Find("Hoja4");
				break;
			case "Opcion5":
				nuevoObjeto=GameObject.Find("Hoja5");
				break;
			}
			LeanTween.rotateAround(objetoMenu,Vector3.left, 360,0.6f).setOnComplete(EnderezaCubo);
			// The clone appears at height 10 turned 180 degrees about Y, and the next tween turns
			// it 180 degrees more over the same 0.6 s the old page takes to turn away.
			creadoObjeto=Instantiate(nuevoObjeto, new Vector3(0, 10f, 0f),Quaternion.Euler(0, 180, 0));
			LeanTween.rotateAround(creadoObjeto,Vector3.down, 180,0.6f);
			LeanTween.rotateY(miObjeto,180,0.6f).setOnComplete(AlAcabarRotacion);
			// The next click passes this name to GameObject.Find to locate the page it must
			// remove.
			ControlDeHojaActual.hojaActual=creadoObjeto.name;

		}

			}

	/// <summary>
	/// Snaps the button back to identity rotation once its 360-degree spin has finished.
	/// </summary>
	void EnderezaCubo(){
		objetoMenu.transform.rotation=Quaternion.identity;
		
		}

	/// <summary>
	/// Clicks are allowed again only after the old page has turned away and been destroyed.
	/// </summary>
	void AlAcabarRotacion(){

		Destroy(miObjeto);
		ControlDeHojaActual.menuPulsable=true;
	}

	void OnMouseEnter(){
		AudioSource sonidoMenu=gameObject.AddComponent<AudioSource>(); sonidoMenu.clip=(AudioClip)Resources.Load("asobreBotonxxx"); sonidoMenu.volume=0.01f; sonidoMenu.Play(); Destroy(sonidoMenu,0.5f);
		LeanTween.scale(objetoMenu, new Vector3(1.2f,1.2f,1.2f),0.1f);
		}

	void OnMouseExit(){
		LeanTween.scale(objetoMenu, new Vector3(1f,1f,1f),0.1f);
		}

	void OnMouseUp(){
	
		}
}
