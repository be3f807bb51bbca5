/*
 * Sets the English text of a question-game menu, with its help, create, modify and rules screens.
 * The TextMesh fields hold button captions and the help text; the UI Text fields hold titles,
 * field captions and examples. The work happens in Awake when IdioEst.idiomaEsp is false. Because
 * Awake runs before any Start in the scene, scripts that read these texts in their own Start
 * already get the English version. When the value is true, nothing is written and the texts
 * authored in the scene remain.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaJuego1Menu : MonoBehaviour
{

	public TextMesh texto1MeshGO;
	public TextMesh texto2MeshGO;
	public TextMesh texto3MeshGO;
	public TextMesh texto4MeshGO;
	public TextMesh texto5MeshGO;
	public TextMesh texto6MeshGO;
	public TextMesh texto7MeshGO;
	public TextMesh texto8MeshGO;
	public TextMesh texto9MeshGO;
	public TextMesh texto10MeshGO;
	public TextMesh texto11MeshGO;
	public TextMesh texto12MeshGO;
	public TextMesh texto13MeshGO;
	public TextMesh texto14MeshGO;
	public TextMesh texto15MeshGO;
	public TextMesh texto16MeshGO;
	public TextMesh texto17MeshGO;
	public TextMesh texto18MeshGO;
	public TextMesh texto19MeshGO;
	public TextMesh texto20MeshGO;
	public TextMesh texto21MeshGO;
	public TextMesh texto22MeshGO;
	public TextMesh texto23MeshGO;
	public TextMesh texto24MeshGO;
	public TextMesh texto25MeshGO;
	public TextMesh texto26MeshGO;
	public TextMesh texto27MeshGO;
	public TextMesh texto28MeshGO;
	public TextMesh texto29MeshGO;
	public TextMesh texto30MeshGO;
	public TextMesh texto31MeshGO;
	public TextMesh texto32MeshGO;
	public Text texto1GO;
	public Text texto1_1GO;
	public Text texto2GO;
	public Text texto3GO;
	public Text texto4GO;
	public Text texto5GO;
	public Text texto6GO;
	public Text texto7GO;
	public Text texto7_1GO;
	public Text texto8GO;
	public Text texto9GO;
	public Text texto10GO;
	public Text texto12GO;
	public Text texto13GO;
	public Text texto14GO;
	public Text texto15GO;
	public Text texto16GO;
	public Text texto17GO;
	public Text texto18GO;
	public Text texto19GO;
	public Text texto20GO;
	public Text texto21GO;
	public Text texto22GO;
	public Text texto23GO;
	public Text texto24GO;
	public Text texto25GO;
	public Text texto26GO;
	public Text texto27GO;
	public Text texto28GO;
	public Text texto29GO;
	public Text texto30GO;
	public Text texto31GO;
	public Text texto32GO;
	public Text texto33GO;
	public Text texto34GO;
	public Text texto35GO;

	// Use this for initialization
	void Awake ()
	{
		// Each field used below must be set in the Inspector. A null one throws, and none of the
		// lines after it run, including all the UI Text assignments that follow the TextMesh ones.
		if (IdioEst.idiomaEsp == false) {
			
			texto1MeshGO.text = "PLAY";
			texto2MeshGO.text = "Manage Games\n(teacher)";
			// A TextMesh does not wrap text by itself, so every line break in this help text is a
			// hard \n. The line lengths are therefore fixed here in the string. The escaped quotes
			// around the option name appear in the text.
			texto3MeshGO.text = "With the option \"Manage Games\" you can create, delete and modify\nquestions sets. You do not need anything else to know how to handle the\nProgram.\n\nFor curious: the question games are FOLDERS within the\nGames folder, within the Data folder next to the executable file. If you copy \nand paste these folders, from one computer to another, in the Games folder, you'll have\nnew questions sets. (Never rename folders or files).\n\nYou can also open the .txt file and modify it with a text simple\neditor as Notepad. The questions go by blocks:\nquestion, good answer and five bad answers ...\nIf the question was an image, you will have to include that image in \nyour game folder and the names of the questions will be the names\nof the image files, with their extension .png or .jpg.";
			// The arrow is part of the caption. Several Back buttons below use the same string,
			// but each is a separate TextMesh that needs its own assignment.
			texto4MeshGO.text = "Back ↑";
			texto5MeshGO.text = "Create";
			texto6MeshGO.text = "Delete";
			texto7MeshGO.text = "Modify";
			texto9MeshGO.text = "Back ↑";
			texto10MeshGO.text = "Back without saving ↑";
			texto11MeshGO.text = "Create TEXTS game";
			// The leading \n puts an empty first line at the top of the text block, so the example
			// starts one line down.
			texto12MeshGO.text = "\nQuestions will be small\ntexts. E.g.: \"Capital of France\"";
			texto13MeshGO.text = "Crete IMAGES game";
			texto14MeshGO.text = "\nQuestions will be images\nthat you set. E.g.: an image of France.\nNow we will give you instructions.";
			texto15MeshGO.text = "Back ↑";
			texto16MeshGO.text = "Back WITHOUT saving ↑";
			texto17MeshGO.text = "Back AND Save ↑";
			texto18MeshGO.text = "Modify this game but keep the old one.";
			texto19MeshGO.text = "Back WITHOUT saving ↑";
			texto20MeshGO.text = "Back ↑";
			texto21MeshGO.text = "Save question";
			texto23MeshGO.text = "Delete question";
			texto24MeshGO.text = "Save All";
			texto25MeshGO.text = "Back ↑";
			texto26MeshGO.text = "Exit";
			texto27MeshGO.text = "Credits";
			texto28MeshGO.text = "Browse Image";
			texto29MeshGO.text = "Go to last to add";
			texto30MeshGO.text = "Creates a game";
			texto31MeshGO.text = "Removes a game";
			texto32MeshGO.text = "Modify an existing game \nAlso serves to duplicate game";
			texto1GO.text = "Choose a game from these:";
			texto1_1GO.text = "CREATE NEW GAME";
			texto2GO.text = "Write here...";
			// The spaces before "Game title:" and between it and the example place both at fixed
			// offsets within one Text. Changing the amount of padding moves the example.
			texto3GO.text = "      Game title:                                                       E.g.: European capitals";
			texto4GO.text = "Title:";
			texto5GO.text = "MODIFY GAME";
			texto6GO.text = "Choose a game from these:";
			texto7GO.text = "MODIFY GAME";
			texto7_1GO.text = "Write here...";
			// Same padded layout as texto3GO, used on the modify screen.
			texto8GO.text = "      Game title:                                                       E.g.: European capitals";
			texto9GO.text = "Title:";
			// Tells the user how the kept copy is named: "Old" is appended to the title, so
			// "European Capitals" becomes "European CapitalsOld". The renaming itself is not done
			// in this script.
			texto10GO.text = "The old one will be preserved (Old ended). E.g.: European CapitalsOld\nYou can delete it from the \"Delete\" option.\n\nTo add new questions go to the last one.";
			texto12GO.text = "Question:";
			// This row and the five wrong-answer rows below share the same padded layout with one
			// example each. That matches the block of a question, one correct answer and five
			// wrong answers described in the help text.
			texto13GO.text = "     Correct answer:                                          E.g.: Paris";
			texto14GO.text = "       Wrong answer:                                         E.g.: Berlin";
			texto15GO.text = "       Wrong answer:                                         E.g.: Madrid";
			texto16GO.text = "       Wrong answer:                                         E.g.: Lisbon";
			texto17GO.text = "       Wrong answer:                                         E.g.: Roma";
			texto18GO.text = "       Wrong answer:                                         E.g.: Warsaw";
			// Seven identical placeholder captions follow, texto19GO to texto25GO. Each is its own
			// component, so all seven must be assigned.
			texto19GO.text = "Write here...";
			texto20GO.text = "Write here...";
			texto21GO.text = "Write here...";
			texto22GO.text = "Write here...";
			texto23GO.text = "Write here...";
			texto24GO.text = "Write here...";
			texto25GO.text = "Write here...";
			texto26GO.text = "Select a game and click.";
			// The wide gap between "You move with:" and "shoot with:" keeps both captions at fixed
			// positions within one Text.
			texto27GO.text = "* You move with:                     shoot with:";
			texto28GO.text = "* Shoot the right cubes:";
			texto29GO.text = "* If you crash you lose a life:";
			texto30GO.text = "* If you shoot the special cube you recover a life:";
            texto31GO.text = "* Mistakes don't penalize you. I'll show you again \nthe failed questions until you succeed.";
			texto32GO.text = "Rules of the game";
			texto33GO.text = "Question Nº:";
			texto34GO.text = "Total questions:";




		}
	}
}
