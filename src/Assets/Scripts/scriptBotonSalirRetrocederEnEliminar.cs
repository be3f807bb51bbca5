/*
 * Back button on the delete screen. On click it resets the delete dropdown to its first entry and
 * reloads the list of deletable files at once. It also starts a coroutine that hides the dropdown
 * and swaps the panels 0.3 seconds later.
 */
using UnityEngine;
using System.Collections;
using System.Security;
using System.Collections.Generic;
using UnityEngine.UI;

public class scriptBotonSalirRetrocederEnEliminar : MonoBehaviour
{
	public Renderer rend;

	public elegirFicheroParaBorrar scriptElegirFicheroParaBorrarGO;
	public Dropdown desplegableEliminarGO;

	public GameObject objetoADesaparecer2GO;


	public GameObject objetoADesaparecer3GO;

	public GameObject objetoADesaparecer4GO;

	public GameObject objetoADesaparecer5GO;


	public GameObject objetoAAparecer1GO;

	public GameObject objetoAAparecer2GO;

	public GameObject objetoAAparecer3GO;

	// Use this for initialization
	void Start ()
	{
		
	}

	void OnMouseDown ()
	{
		rend.material.color = Color.white;

		desplegableEliminarGO.value = 0; //para que aparezca arriba el primero

		print ("paso por scriptBotonSalirRetrocederEnEliminardddddddddddddddddddddddddddddddddddddddddddddddddddd");

		// The coroutine continues after this call returns, so ConsigueListaDeTxTs and PopulateList
		// below run before the panels change.
		StartCoroutine(HideShowDesplegable ());

		scriptElegirFicheroParaBorrarGO.ConsigueListaDeTxTs ();
		scriptElegirFicheroParaBorrarGO.PopulateList ();
	}

	void OnMouseEnter ()
	{
		rend.material.color = Color.red;
	}

	void OnMouseExit ()
	{
		rend.material.color = Color.white;
	}

	void OnMouseUp ()
	{
		rend.material.color = Color.red;
	}

	public IEnumerator HideShowDesplegable ()
	{
		desplegableEliminarGO.Hide ();
		// The panel swap waits 0.3 seconds after Hide, and the colour is set back to white here
		// because OnMouseUp may have turned it red in the meantime; slot 2 and target 1 are
		// required, and the rest are skipped when unassigned.
		yield return new WaitForSeconds(0.3f);
		rend.material.color = Color.white;

		objetoADesaparecer2GO.SetActive (false);
		objetoAAparecer1GO.SetActive (true);
		if (objetoADesaparecer3GO != null) {
			objetoADesaparecer3GO.SetActive (false);
		}
		if (objetoADesaparecer4GO != null) {
			objetoADesaparecer4GO.SetActive (false);
		}
		if (objetoADesaparecer5GO != null) {
			objetoADesaparecer5GO.SetActive (false);
		}
		if (objetoAAparecer2GO != null) {
			objetoAAparecer2GO.SetActive (true);
		}
		if (objetoAAparecer3GO != null) {
			objetoAAparecer3GO.SetActive (true);
		}

	}

}
