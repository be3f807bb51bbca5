using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja245 : MonoBehaviour {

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

	// Use this for initialization
	void Start () {
		if (!IdioEst.idiomaEsp) {
			texto1GO.text = "...with chromosomes";
			texto2GO.text = "Let's see how genes A and a separate, and meet randomly in the grandchildren.";
			texto3GO.text = "2nd LAW:";
			// texto4GO and texto5GO get the same caption, but they are separate labels, so each
			// must be linked to its own Text.
			texto4GO.text = "without horn";
			texto5GO.text = "without horn";
			texto6GO.text = "gametes";
			texto7GO.text = "zygotes";
			texto8GO.text = "4 possible fertilizations";
			texto9GO.text = "3: 1 ratio";
			texto10GO.text = "WITH HORN!";
		}
	}
}
