/*
 * Turns a button on a page into a link to another page. A press plays a sound and picks a page
 * template from the button's name. Some buttons also store a mode or a title in VariablesEstaticas
 * for the next page, with titles in English or Spanish according to IdioEst.idiomaEsp. The button
 * then shrinks, and when that ends the template is cloned and turned in while the parent page
 * turns away and is destroyed.
 */
using UnityEngine;

public class MenuLeyesResponde : MonoBehaviour {

public GameObject objetoMenu;
public GameObject miObjeto;
public GameObject nuevoObjeto;
public GameObject creadoObjeto;
	private AudioSource audiosc;	
	/// <summary>
	/// Set on the first press and never cleared, so each button starts one swap; the flag goes away
	/// with its page.
	/// </summary>
	private bool pulsado;
	
	// Use this for initialization
	void Start () {
		
		// The parent is taken as the page being left, so this script must sit on a direct child of
		// that page.
		objetoMenu=gameObject;miObjeto=transform.parent.gameObject;
	}
	
	void OnMouseDown(){ 
		// The sound plays before the guard, so repeated presses are still heard.
		audiosc=gameObject.AddComponent<AudioSource>(); audiosc.clip=(AudioClip)Resources.Load("botonPulsado");audiosc.volume=0.1f; audiosc.Play();
		if(pulsado) return; pulsado=true;
	// Both branches pick the same templates; only the TituloNoMendel strings differ, English when
	// idiomaEsp is false and Spanish when true.
	if (!IdioEst.idiomaEsp){			
		switch(objetoMenu.name){
			
		case "BotonLey1":
			nuevoObjeto=GameObject.Find("Hoja211");
			
			break;
		case "BotonLey2":
			nuevoObjeto=GameObject.Find("Hoja221");
			
			break;
		case "BotonLey3":
			nuevoObjeto=GameObject.Find("Hoja231");
			
			break;
		case "BotonConCromosomas":
			nuevoObjeto=GameObject.Find("Hoja241");
			
			break;

		// Both test buttons open Hoja311, and GtoFt set to FT or GT is the only thing that tells
		// the two cases apart.
		case "BotonProbarFenotipos":
			nuevoObjeto=GameObject.Find("Hoja311");
			VariablesEstaticas.GtoFt="FT";
			break;
		case "BotonProbarGenotipos":
			nuevoObjeto=GameObject.Find("Hoja311");
			VariablesEstaticas.GtoFt="GT";
			break;
		case "BotonCruzarLibremente":
			nuevoObjeto=GameObject.Find("Hoja312");
			break;
		// Nine buttons share the Hoja315 template and differ only in the title stored here, which
		// is set before the template is cloned.
		case "BotonHerenciaDelSexo":
			nuevoObjeto=GameObject.Find("Hoja315");
			VariablesEstaticas.TituloNoMendel="Sex Determination";
			
			break;
		case "BotonHerenciaIntermedia":
			nuevoObjeto=GameObject.Find("Hoja315");
			VariablesEstaticas.TituloNoMendel="Incomplete dominance";
			
			break;
		case "BotonHerenciaLigadaAlSexo":
			nuevoObjeto=GameObject.Find("Hoja315");
			VariablesEstaticas.TituloNoMendel="Sex Linked Inheritance";
			
			break;
		case "BotonMultialelismo":
			nuevoObjeto=GameObject.Find("Hoja315");
			VariablesEstaticas.TituloNoMendel="Multiple Alleles";
			
			break;
		case "BotonGenesLetales":
			nuevoObjeto=GameObject.Find("Hoja315");
			VariablesEstaticas.TituloNoMendel="Lethal Genes";
			
			break;
		case "BotonGenesLigados":
			nuevoObjeto=GameObject.Find("Hoja315");
			VariablesEstaticas.TituloNoMendel="Linked Genes";
			
			break;
		case "BotonLigamientoYRecombinacion":
			nuevoObjeto=GameObject.Find("Hoja315");
			VariablesEstaticas.TituloNoMendel="Linkage and Recombination";
			
			break;
		case "BotonCaracteresCuantitativos":
			nuevoObjeto=GameObject.Find("Hoja315");
			VariablesEstaticas.TituloNoMendel="Polygenic Traits";
			
			break;
		case "BotonEpistasia":
			nuevoObjeto=GameObject.Find("Hoja315");
			VariablesEstaticas.TituloNoMendel="Epistasis";
			
	
			break;

			}
			}
	else{
			// Same mapping as the English branch; a button name missing from the switch leaves
			// nuevoObjeto unchanged.
			switch(objetoMenu.name){
				
			case "BotonLey1":
				nuevoObjeto=GameObject.Find("Hoja211");
				
				break;
			case "BotonLey2":
				nuevoObjeto=GameObject.Find("Hoja221");
				
				break;
			case "BotonLey3":
				nuevoObjeto=GameObject.Find("Hoja231");
				
				break;
			case "BotonConCromosomas":
				nuevoObjeto=GameObject.Find("Hoja241");
				
				break;
				
			case "BotonProbarFenotipos":
				nuevoObjeto=GameObject.Find("Hoja311");
				VariablesEstaticas.GtoFt="FT";
				break;
			case "BotonProbarGenotipos":
				nuevoObjeto=GameObject.Find("Hoja311");
				VariablesEstaticas.GtoFt="GT";
				break;
			case "BotonCruzarLibremente":
				nuevoObjeto=GameObject.Find("Hoja312");
				break;
			// These titles pair case by case with the English list above, so a new button needs an
			// entry in both switches.
			case "BotonHerenciaDelSexo":
				nuevoObjeto=GameObject.Find("Hoja315");
				VariablesEstaticas.TituloNoMendel="Herencia del Sexo";
			
				break;
			case "BotonHerenciaIntermedia":
				nuevoObjeto=GameObject.Find("Hoja315");
				VariablesEstaticas.TituloNoMendel="Herencia Intermedia";
				
				break;
			case "BotonHerenciaLigadaAlSexo":
				nuevoObjeto=GameObject.Find("Hoja315");
				VariablesEstaticas.TituloNoMendel="Herencia Ligada al Sexo";
				
				break;
			case "BotonMultialelismo":
				nuevoObjeto=GameObject.Find("Hoja315");
				VariablesEstaticas.TituloNoMendel="Multialelismo";
				
				break;
			case "BotonGenesLetales":
				nuevoObjeto=GameObject.Find("Hoja315");
				VariablesEstaticas.TituloNoMendel="Genes Letales";
			
				break;
			case "BotonGenesLigados":
				nuevoObjeto=GameObject.Find("Hoja315");
				VariablesEstaticas.TituloNoMendel="Genes Ligados";
			
				break;
			case "BotonLigamientoYRecombinacion":
				nuevoObjeto=GameObject.Find("Hoja315");
				VariablesEstaticas.TituloNoMendel="Ligamiento y Recombinación";
				
				break;
			case "BotonCaracteresCuantitativos":
				nuevoObjeto=GameObject.Find("Hoja315");
				VariablesEstaticas.TituloNoMendel="Caracteres Cuantitativos";
				
				break;
			case "BotonEpistasia":
				nuevoObjeto=GameObject.Find("Hoja315");
				VariablesEstaticas.TituloNoMendel="Epistasia";
				
				
				break;
				
			}

		}
		// The page change waits for this 0.1 s shrink to finish.
		LeanTween.scale(objetoMenu, new Vector3(0.5f,0.5f,0.5f),0.1f).setOnComplete(AlAcabarAnimacion);
		
		
	}
	
	/// <summary>
	/// The clone appears at height 10 turned 180 degrees about Y and turns 180 degrees about the
	/// down axis in 0.6 s, the same time the parent page takes to reach Y=180, so both turns end
	/// together.
	/// </summary>
	void AlAcabarAnimacion(){
		
		creadoObjeto=Instantiate(nuevoObjeto,new Vector3(0f, 10f, 0f),Quaternion.Euler(0, 180, 0));
		LeanTween.rotateAround(creadoObjeto,Vector3.down, 180,0.6f);
		LeanTween.rotateY(miObjeto, 180,0.6f).setOnComplete(InstanciaDestruyeRota);
		// Stored when the clone is spawned, before the turns end, so any later lookup by
		// hojaActual finds the new page.
		ControlDeHojaActual.hojaActual=creadoObjeto.name;
	}
	
	/// <summary>
	/// Destroying the old page also removes this button and its script, because the button is a
	/// child of that page.
	/// </summary>
	void InstanciaDestruyeRota(){
		
		Destroy(miObjeto);
		
		
	}
	
	void OnMouseExit(){
		// The resting scale is 0.75; hover grows X and Y to 0.8 and keeps Z at 0.75.
		LeanTween.scale(objetoMenu, new Vector3(0.75f,0.75f,0.75f),0.1f);
	}
	
	/// <summary>
	/// The hover sound source is removed after half a second, so longer clips are cut off.
	/// </summary>
	void OnMouseEnter(){audiosc=gameObject.AddComponent<AudioSource>(); audiosc.clip=(AudioClip)Resources.Load("asobreBotonxxx"); audiosc.volume=0.01f; audiosc.Play(); Destroy(audiosc,0.5f);
		LeanTween.scale(objetoMenu, new Vector3(0.8f,0.8f,0.75f),0.1f);
	}
	
	void OnMouseUp(){
		
	}
}
