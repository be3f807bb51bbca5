using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja247 : MonoBehaviour {



	/// <summary>
	/// All eleven references must be assigned in the Inspector; the first null one throws when
	/// Start reaches it and stops every assignment after it.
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
	public Text texto11GO;

	// Use this for initialization
	void Start () {
		if (!IdioEst.idiomaEsp) {
			texto1GO.text = "...with chromosomes";
			texto2GO.text = "3rd LAW (SECOND PART)";
			texto3GO.text = "P Generation";
			// The \n splits the caption so that Generation sits on a second line under F 1.
			texto4GO.text = "F 1\n Generation";
			texto5GO.text = "Now we are going to cross between them the individuals of the F1 just obtained, which are doubly heterozygous. These mendelios can produce 4 types of gametes. So there will be 16 (4x4) types of zygotes in the F2.";
			texto6GO.text = "Here we have the eggs and sperms of two mendelios, female and male, of the F1. Now we are going to combine them so that they give us the mendelios of the following generation (F2).";
			texto7GO.text = "count:";
			texto8GO.text = "No horn\nMyopic";
			texto9GO.text = "No horn \nNot myopic";
			texto10GO.text = "Horn \nMyopic";
			texto11GO.text = "Horn \nNot myopic";
		}
	}
}
