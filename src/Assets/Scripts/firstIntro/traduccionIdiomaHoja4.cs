/*
 * Gives a game page its English texts: sixteen UI labels and one 3D text are overwritten in Start
 * when IdioEst.idiomaEsp is false, and left as authored when it is true. Each assignment touches a
 * different component, so their order doesn't matter. A single unassigned field still stops every
 * line after it.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja4 : MonoBehaviour {

	public Text texto1GO;
	public Text texto2GO;
	public Text texto3GO;
	/// <summary>
	/// Named outside the numbering sequence, but it is set the same way as the other labels.
	/// </summary>
	public Text texto3bisGO;
	public Text texto4GO;
	public Text texto5GO;
	public Text texto6GO;
	public Text texto7GO;
	public Text texto8GO;
	public Text texto9GO;
	public Text texto10GO;
	public Text texto11GO;
	public Text texto12GO;
	public Text texto13GO;
	public Text texto14GO;
	public Text texto15GO;
	public Text texto16GO;
	public TextMesh texto173dGO;

	// Use this for initialization
	void Start () {
		if (IdioEst.idiomaEsp == false) {
			
			texto1GO.text = "Hunting Mutants";
			texto2GO.text = "Rescue the little mendelios lost\n¡The game!";
			texto3GO.text = "GAMES";
			texto3bisGO.text = "INSTRUCTIONS";
			texto4GO.text = "In case you need a clue";
			// The runs of spaces between the four words after the \n spread them across one line.
			// Editing the spacing changes where each word falls.
			texto5GO.text = "Elements produced by the parents. Avoid colliding. \nEgg       Zygote       Possible child       Sperm\n";
			texto6GO.text = "Here are the genes of the parents to let you know that eggs, sperm, zygotes or children can give.";
			// The 100 points and 10 levels here are plain text. Nothing in this script reads them,
			// so they have to match the game's rules by hand.
			texto7GO.text = "If you eliminate mutants and you let the correct items go you will be adding points.\n\nWhen you reach 100 you will level up. There are 10 levels.";
			texto8GO.text = "You can move the mendelio with the keys that we indicate.\nThrow fire with the mouse.\n";
			texto9GO.text = "INSTRUCTIONS: \nThe parents on the left have lost their little mendelios in this village.\nThrow fireballs to give them energy so they can return with their parents.\nBut do not throw them to those who are not their children.\n";
			texto10GO.text = "A LITTLE MENDELIO\nTO RESCUE\n";
			texto11GO.text = "GREEN CHROMOSOMES:\nGIVE COMPASS TIME\n";
			texto12GO.text = "COMPASS: \nFIND ELEMENTS\n";
			texto13GO.text = "RESCUED LITTLE MENDELIOS";
			texto14GO.text = "CONTROLS";
			texto15GO.text = "OUR HERO";
			texto16GO.text = "MISSION AND INSTRUCTIONS";
			texto173dGO.text = "LOADING…";
		}
	}
}
