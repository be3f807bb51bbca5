/*
 * Switches one 3D banner and seventeen UI labels of a game scene to English in Start when
 * IdioEst.idiomaEsp is false; otherwise the scene's text stays. Each label is written once and
 * never read back.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaJuego2EnControlador : MonoBehaviour {

	public TextMesh texto3d1GO;
	public Text texto1GO;
	public Text texto2GO;
	public Text texto3GO;
	public Text texto4GO;
	public Text texto5GO;
	public Text texto6GO;
	public Text texto7GO;
	public Text texto8GO;
	public Text texto9GO;
	public Text texto10GO;
	public Text texto11GO;
	public Text texto12GO;
	public Text texto14GO;
	public Text texto15GO;
	public Text texto16GO;
	public Text texto17GO;
	public Text texto18GO;


	// Use this for initialization
	void Start () {
		if (IdioEst.idiomaEsp == false) {
			
			texto3d1GO.text = "Level Up!";
			texto1GO.text = "Level:";
			texto2GO.text = "spac";
			texto3GO.text = "Fly:";
			texto4GO.text = "spac";
			texto5GO.text = "spac";
			// The leading spaces and the inner gap set where "fire:" and "or Ctrl" sit within this
			// single label.
			texto6GO.text = "  fire:      or Ctrl";
			texto7GO.text = "Menu";
			texto8GO.text = "speed";
			texto9GO.text = " compass";
			texto10GO.text = "Direction";
			// The \n splits this caption into two lines, and the arrows on both sides are part of
			// the text.
			texto11GO.text = "↑↑  HIDE  ↑↑\nPARENTS\n";
			texto12GO.text = "Give energy with a fireball to the little mendelios that could be their children.";
			texto14GO.text = "Clue";
			texto15GO.text = "Reset Level";
			texto16GO.text = "Reset Game";
			texto17GO.text = "Exit to menu";
			texto18GO.text = "Exit to desktop";
		}
	}
}
