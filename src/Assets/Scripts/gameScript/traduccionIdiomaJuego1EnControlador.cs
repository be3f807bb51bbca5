/*
 * Writes English into eight 3D texts and seven UI labels of a game scene in Start when
 * IdioEst.idiomaEsp is false. If it is true, the scene's own text stays.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaJuego1EnControlador : MonoBehaviour {

	public TextMesh texto13dGO;
	public TextMesh texto23dGO;
	public TextMesh texto33dGO;
	public TextMesh texto43dGO;
	public TextMesh texto53dGO;
	public TextMesh texto63dGO;
	public TextMesh texto73dGO;
	public TextMesh texto83dGO;
	public Text texto1GO;
	public Text texto2GO;
	public Text texto3GO;
	public Text texto4GO;
	public Text texto5GO;
	public Text texto6GO;
	public Text texto7GO;

	// Use this for initialization
	void Start () {
		if (IdioEst.idiomaEsp == false) {
			
			texto13dGO.text = "Level Up!";
			texto23dGO.text = "Reset Level";
			texto33dGO.text = "Reset Game";
			texto43dGO.text = "Exit to menu";
			texto53dGO.text = "Exit to desktop";
			texto63dGO.text = "zygote";
			texto73dGO.text = "Clue";
			texto83dGO.text = "Exit to Menu";
			texto1GO.text = "Father:";
			texto2GO.text = "Mother:";
			// The \n splits the objective over two lines. The 100 and -20 values are only text
			// here and are not tied to any score in this script.
			texto3GO.text = "Objective: eliminate the wrong ones with fireballs. \nAt 100 points Level Up. At -20 he dies. \n";
			texto4GO.text = "Level:";
			texto5GO.text = "Points:";
			texto6GO.text = "fire";
			texto7GO.text = "Menu";
		}
	}
}
