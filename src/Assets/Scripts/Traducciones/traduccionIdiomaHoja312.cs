using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja312 : MonoBehaviour {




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
	public Text texto36GO;

	// Use this for initialization
	void Start () {
		if (!IdioEst.idiomaEsp) {
			texto1GO.text = "CROSS FREELY!";
			// The \" escapes put quotation marks around To cross inside the C# string.
			texto2GO.text = "First choose the genotypes of the father and the mother, and then click the arrow \"To cross\". A panel will appear to decide which traits to display in the statistics panel.";
			texto3GO.text = "FATHER: Click the buttons";
			texto4GO.text = "Horn";
			texto5GO.text = "Myopic";
			texto6GO.text = "Chest";
			texto7GO.text = "3 side horns";
			texto8GO.text = "Wings";
			texto9GO.text = "Tail";
			texto10GO.text = "Incisors";
			texto11GO.text = "Eye color";
			texto12GO.text = "Eye shape";
			texto13GO.text = "Claws";
			texto14GO.text = "Horns height Locus1";
			texto15GO.text = "Horns height Locus2";
			texto16GO.text = "Rotate mendelio";
			texto17GO.text = "MOTHER: Click the buttons";
			// These thirteen captions mirror the father block line by line, so a change to one
			// trait name belongs in both blocks.
			texto18GO.text = "Horn";
			texto19GO.text = "Myopic";
			texto20GO.text = "Chest";
			texto21GO.text = "3 side horns";
			texto22GO.text = "Wings";
			texto23GO.text = "Tail";
			texto24GO.text = "Incisors";
			texto25GO.text = "Eye color";
			texto26GO.text = "Eye shape";
			texto27GO.text = "Claws";
			texto28GO.text = "Horns height Locus1";
			texto29GO.text = "Horns height Locus2";
			texto30GO.text = "Rotate mendelio";
			texto31GO.text = "To cross!";
			texto32GO.text = "Dead mendelios do not reproduce";
			// Each \n starts a rule on its own line, and the leading spaces indent the rules
			// within the panel text.
			texto33GO.text = "You have to tell me what traits I should show in the statistics panel when I cross.\n   Choose only one or two features you want to count on the panel.\n   In addition the program takes into account that:\n* The sex-linked character (3 side horns) must be displayed next to the sex.\n* The two pairs of horn height genes have to be shown together.\n* The color of eyes is studied alone.";
			// One label lists all thirteen trait names, one per line, so the number of \n breaks
			// sets how many rows it shows.
			texto34GO.text = "Sex\nHorn\nMyopia\nChest color\n3 side horns\nWings\nTail\nIncisors\nEye color\nEye saphe\nClaws\nHorn height 1\n Horn height 2";
			texto35GO.text = "Choose one or two features\n(Click the small squares)\n";
			texto36GO.text = "To cross!";
		}
	}
}
