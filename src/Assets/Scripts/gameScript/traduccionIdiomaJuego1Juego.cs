/*
 * Switches a game screen's labels to English in Awake when IdioEst.idiomaEsp is false. When the
 * flag is true, each assigned label keeps the text the scene already gave it.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaJuego1Juego : MonoBehaviour {

	public TextMesh texto1MeshGO;
	public TextMesh texto1_2MeshGO;
	public TextMesh texto2MeshGO;
	public Text texto1GO;
	public Text texto2GO;
	public Text texto3GO;
	public Text texto4GO;
	public Text texto5GO;
 
	// Use this for initialization
	void Awake () {
		// Awake runs before any Start, so these labels already read English before the scene's
		// first frame.
		if (IdioEst.idiomaEsp == false) {

			texto1MeshGO.text = "Reset Game";
			texto1_2MeshGO.text = "Back to Menu";
			texto2MeshGO.text = "Exit to Desktop";
			texto1GO.text = "Shoot the right ones";
			texto2GO.text = "Success";
			texto3GO.text = "fire";
			texto4GO.text = "End Game. Go to Menu";

		}
	}
}
