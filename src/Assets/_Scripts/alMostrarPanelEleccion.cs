/*
 * On start, fills two text columns with the father's and mother's free-cross genotypes, two
 * characters per line for 13 entries, and clears the selection state.
 */
using UnityEngine;
using UnityEngine.UI;

public class alMostrarPanelEleccion : MonoBehaviour {

public Text columnaTextoP_GO;
public Text columnaTextoM_GO;

	// Use this for initialization
	void Start () {
		
		columnaTextoP_GO.text=string.Empty;
		columnaTextoM_GO.text=string.Empty;
		// Each genotype string needs at least 26 characters; at i=12 the loop reads characters 24
		// and 25.
		for(int i=0;i<13;i++){
		columnaTextoP_GO.text += VariablesEstaticas.genotipoPadreCruzLibre.Substring(i*2,2)+"\n";
		columnaTextoM_GO.text += VariablesEstaticas.genotipoMadreCruzLibre.Substring(i*2,2)+"\n";
		VariablesEstaticas.botonesSeleccionados[i]=0;
		
		}
		
		VariablesEstaticas.caracter1AMostrarEnElPanel=-1;
		VariablesEstaticas.caracter2AMostrarEnElPanel=-1;
		
	}
}
