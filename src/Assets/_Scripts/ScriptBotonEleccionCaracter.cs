using UnityEngine;
using UnityEngine.UI;

//Cuadradito del panel de elección de la hoja 312, uno por carácter (0 sexo ... 12 altura cuerno locus 2).
//Un click lo marca o lo desmarca. Como mucho dos caracteres, y como dice el panel: los 3 cuernos laterales
//van con el sexo, las dos alturas de cuerno van juntas y el color de ojos va solo.
//El menor va en caracter1AMostrarEnElPanel y el otro en caracter2AMostrarEnElPanel (-1 si no hay).
public class ScriptBotonEleccionCaracter : MonoBehaviour {

	public int numeroDeCaracter;

	Button miBoton;
	ColorBlock miColorBlock = ColorBlock.defaultColorBlock;

	void Awake () {
		miBoton = GetComponent<Button>();
		miBoton.onClick.AddListener(()=>{alHacerClick();});
	}

	void alHacerClick () {

		int[] marcados = (int[])VariablesEstaticas.botonesSeleccionados.Clone();

		if (marcados[numeroDeCaracter] == 1) {
			marcados[numeroDeCaracter] = 0;
			if (numeroDeCaracter == 0) { marcados[4] = 0; }		//sin el sexo no se muestran los cuernos laterales
			if (numeroDeCaracter == 11 || numeroDeCaracter == 12) { marcados[11] = 0; marcados[12] = 0; }
		} else {
			marcados[numeroDeCaracter] = 1;
			if (numeroDeCaracter == 4) { marcados[0] = 1; }
			if (numeroDeCaracter == 11 || numeroDeCaracter == 12) { marcados[11] = 1; marcados[12] = 1; }
		}

		int cuantos = 0;
		for (int i = 0; i < 13; i++) {
			cuantos += marcados[i];
		}
		if (cuantos > 2 || (marcados[8] == 1 && cuantos > 1)) {
			return;		//no se puede: se queda como estaba
		}

		VariablesEstaticas.caracter1AMostrarEnElPanel = -1;
		VariablesEstaticas.caracter2AMostrarEnElPanel = -1;
		for (int i = 0; i < 13; i++) {
			VariablesEstaticas.botonesSeleccionados[i] = marcados[i];
			if (marcados[i] == 1) {
				if (VariablesEstaticas.caracter1AMostrarEnElPanel == -1) {
					VariablesEstaticas.caracter1AMostrarEnElPanel = i;
				} else {
					VariablesEstaticas.caracter2AMostrarEnElPanel = i;
				}
			}
		}

		//todos los cuadraditos del panel muestran si están marcados
		foreach (Transform hermano in transform.parent) {
			ScriptBotonEleccionCaracter cuadradito = hermano.GetComponent<ScriptBotonEleccionCaracter>();
			if (cuadradito != null) {
				if (marcados[cuadradito.numeroDeCaracter] == 1) {
					hermano.GetComponent<Button>().colors = ponerVerde();
				} else {
					hermano.GetComponent<Button>().colors = ponerBlanco();
				}
			}
		}
	}

	ColorBlock ponerVerde() {
		miColorBlock.pressedColor = new Color(.5f,1,.5f,1);
		miColorBlock.normalColor = new Color(.5f,1,.5f,1);
		miColorBlock.highlightedColor = new Color(.5f,1,.5f,1);

		return miColorBlock;
	}

	ColorBlock ponerBlanco() {
		miColorBlock.pressedColor = Color.white;
		miColorBlock.normalColor = Color.white;
		miColorBlock.highlightedColor = Color.white;

		return miColorBlock;
	}
}
