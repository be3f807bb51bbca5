/*
 * On start, resets the shared static current-sheet name and the menu-clickable flag.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ControlDeHojaActual : MonoBehaviour {

    public static string hojaActual;

    public static bool menuPulsable;

    

	// Use this for initialization
	void Start () {

        menuPulsable = true;
        hojaActual = "Hoja1(Clone)";

    }
	


	

}
