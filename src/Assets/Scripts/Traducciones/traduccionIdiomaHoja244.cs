/*
 * Puts English wording on ten UI Text labels of one page when the shared flag IdioEst.idiomaEsp is
 * false; when it is true nothing is written and the labels keep the text they already carry in the
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja244 : MonoBehaviour {

	/// <summary>
	/// Each field is linked in the Inspector, and the number in its name decides only which string
	/// it receives in Start.
	/// </summary>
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
		// The flag is read once in Start, so changing it later leaves these labels as they are
		// unless a new instance of this component starts.
		if (!IdioEst.idiomaEsp) {
			texto1GO.text = "...with chromosomes";
			// The \n\n pair leaves one blank line between the two paragraphs of the body text.
			texto2GO.text = "  Now let's reproduce Mendel's laws but showing the chromosomes. Although the Mendelio has 22 chromosomes, we will only put the chromosomes that carry the characters that we are studying. \n\n  During a normal cell division (mitosis, not meiosis), each chromosome is split into two chromatids that are distributed equally among the daughter cells. Those chromatids, identical, will double between division and division to give the complete chromosome.";
			texto3GO.text = "1st LAW";
			texto4GO.text = "Their cells";
			texto5GO.text = "without horn";
			texto6GO.text = "whit horn";
			texto7GO.text = "gametes";
			texto8GO.text = "zygote";
			texto9GO.text = "fertilization";
			texto10GO.text = "all are equal";
		}
	}
}
