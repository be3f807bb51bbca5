using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja246 : MonoBehaviour {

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


	// Use this for initialization
	void Start () {
		if (!IdioEst.idiomaEsp) {
			texto1GO.text = "...with chromosomes";
			// The run of leading spaces pushes the first line of the sentence to the right inside
			// its label; trimming it moves where the text starts.
			texto2GO.text = "                                                                      Remember, let's check that the different characters are inherited independently.";
			texto3GO.text = "3rd LAW (FIRST PART)";
			// Each feature sits on its own line, and the trailing \n adds an empty final line to
			// the label.
			texto4GO.text = "without horn\nmyopic\n";
			texto5GO.text = "with horn\nnot myopic\n";
			texto6GO.text = "Remember: no horn (A)> horn (a)\n                   Myopic (B)> non myopic (b)\n";
			texto7GO.text = "To each gamete goes a \nchromatid of each type.\n";
			texto8GO.text = "gametes";
			texto9GO.text = "zygote";
			texto10GO.text = "fertilization";
			texto11GO.text = "all are equal";
			texto12GO.text = "no horn\nmyopic\n";
			texto13GO.text = "Their cells";
		}
	}
}
