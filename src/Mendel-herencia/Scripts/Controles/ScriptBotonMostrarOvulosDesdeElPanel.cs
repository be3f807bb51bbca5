using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

//Bloque de los óvulos del panel de nuevos padres. FlechaRespondeCorazon le manda "evaluarGametos" al elegir la madre:
//escribe los distintos óvulos que ella puede formar para los caracteres que se muestran en el panel, uno por línea.
public class ScriptBotonMostrarOvulosDesdeElPanel : MonoBehaviour {

	public Text genotipoMadreGO;	//el genotipo que acaba de escribir FlechaRespondeCorazon (GenotipoNuevaMadreGT)
	public Text textoOvulosGO;		//texto dentro del bloque

	void evaluarGametos () {
		textoOvulosGO.text = Gametos(genotipoMadreGO.text);
	}

	//Los distintos gametos del genotipo para los caracteres del panel, uno por línea (también para el padre)
	public static string Gametos (string genotipo) {

		int c1 = VariablesEstaticas.caracter1AMostrarEnElPanel;
		int c2 = VariablesEstaticas.caracter2AMostrarEnElPanel;
		List<string> gametos = new List<string>();

		for (int k1 = 0; k1 < 2; k1++) {
			for (int k2 = 0; k2 < 2; k2++) {
				string gameto = genotipo.Substring(c1 * 2 + k1, 1);
				if (c2 != -1) {
					int cromatida = k2;
					//los cuernos laterales van en el mismo cromosoma que el X o el Y; las garras con la forma de ojos si no hay recombinación
					if ((c1 == 0 && c2 == 4) || (c1 == 9 && c2 == 10 && VariablesEstaticas.FrecuenciaDeRecombinacion == 0)) {
						cromatida = k1;
					}
					gameto += genotipo.Substring(c2 * 2 + cromatida, 1);
				}
				if (!gametos.Contains(gameto)) {
					gametos.Add(gameto);
				}
			}
		}

		string texto = string.Empty;
		foreach (string gameto in gametos) {
			texto += gameto + "\n";
		}
		return texto;
	}
}
