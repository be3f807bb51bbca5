using UnityEngine;
using UnityEngine.UI;

//Bloque de los espermatozoides del panel de nuevos padres. FlechaRespondeCorazon le manda "evaluarGametos" al elegir el padre:
//escribe los distintos espermatozoides que él puede formar para los caracteres que se muestran en el panel, uno por línea.
public class ScriptBotonMostrarEsperDesdeElPanel : MonoBehaviour {

	public Text genotipoPadreGO;	//el genotipo que acaba de escribir FlechaRespondeCorazon (GenotipoNuevoPadreGT)
	public Text textoEsperGO;		//texto dentro del bloque

	void evaluarGametos () {
		textoEsperGO.text = ScriptBotonMostrarOvulosDesdeElPanel.Gametos(genotipoPadreGO.text);
	}
}
