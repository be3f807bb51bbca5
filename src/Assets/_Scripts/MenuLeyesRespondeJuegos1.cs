/*
 * Animates a menu item with LeanTween: it grows on hover, shrinks on press, and on release hides
 * itself, the other item and the arrow, then shows the game instructions panel.
 */
using UnityEngine;

public class MenuLeyesRespondeJuegos1 : MonoBehaviour {

public GameObject objetoMenu;
public GameObject elOtroItemDelMenuGO;
public GameObject flechaGlobalGO;
public GameObject miObjeto;
public GameObject nuevoObjeto;
public GameObject creadoObjeto;
public GameObject panelInstruccionesJuegoGO;
	
	// Use this for initialization
	void Start () {
		
		// Throws if this object has no parent, because transform.parent would be null.
		objetoMenu=gameObject;miObjeto=transform.parent.gameObject;
		
	}
	
	void OnMouseDown(){
	LeanTween.scale(objetoMenu, new Vector3(1f,1f,1f),0.1f);
		}

	
	void OnMouseUp(){
		// The panel swap waits for this 0.1 s tween to finish, so the release animation is seen
		// first.
		LeanTween.scale(objetoMenu, new Vector3(1.28f,1.28f,1.28f),0.1f).setOnComplete(AlAcabarAnimacion);
		}
	
	void AlAcabarAnimacion(){
		
		objetoMenu.SetActive(false);
		elOtroItemDelMenuGO.SetActive(false);
		flechaGlobalGO.SetActive(false);
		panelInstruccionesJuegoGO.SetActive(true);
		
	}
	
	void OnMouseExit(){
		LeanTween.scale(objetoMenu, new Vector3(1.28f,1.28f,1.28f),0.1f);
	}
	
	void OnMouseEnter(){
		LeanTween.scale(objetoMenu, new Vector3(1.4f,1.4f,1.4f),0.1f);
	}

	

}
