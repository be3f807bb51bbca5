/*
 * Menu item that scales to 1.35 on hover, 1.1 on press and 1.28 at rest. On release, once the
 * tween finishes, it hides itself, the six other items and the global arrow, then shows
 * panelAMostrarGO.
 */
using UnityEngine;

public class MenuTodoLoDemasSimple : MonoBehaviour {

public GameObject objetoMenu;
public GameObject elOtroItemDelMenuGO1;//estos son los que no son los que se tocan
public GameObject elOtroItemDelMenuGO2;
public GameObject elOtroItemDelMenuGO3;
public GameObject elOtroItemDelMenuGO4;
public GameObject elOtroItemDelMenuGO5;
public GameObject elOtroItemDelMenuGO6;
public GameObject flechaGlobalGO;
public GameObject miObjeto;
public GameObject panelAMostrarGO;
	
	// Use this for initialization
	void Start () {
		
		// Any value set in the Inspector is replaced with this object at Start.
		objetoMenu=gameObject;
		
	}
	
	void OnMouseDown(){
		LeanTween.scale(objetoMenu, new Vector3(1.1f,1.1f,1.1f),0.1f);		
		}

	
	void OnMouseUp(){
		// setOnComplete delays the hide and show until the 0.1 s scale ends, so the release
		// animation stays visible.
		LeanTween.scale(objetoMenu, new Vector3(1.28f,1.28f,1.28f),0.1f).setOnComplete(AlAcabarAnimacion);
		}
	
	void AlAcabarAnimacion(){
		
		objetoMenu.SetActive(false);
		elOtroItemDelMenuGO1.SetActive(false);
		elOtroItemDelMenuGO2.SetActive(false);
		elOtroItemDelMenuGO3.SetActive(false);
		elOtroItemDelMenuGO4.SetActive(false);
		elOtroItemDelMenuGO5.SetActive(false);
		elOtroItemDelMenuGO6.SetActive(false);
		flechaGlobalGO.SetActive(false);
		panelAMostrarGO.SetActive(true);
		
	}
	
	void OnMouseExit(){
		LeanTween.scale(objetoMenu, new Vector3(1.28f,1.28f,1.28f),0.1f);
	}
	
	void OnMouseEnter(){
		LeanTween.scale(objetoMenu, new Vector3(1.35f,1.35f,1.35f),0.1f);
	}

	
}
