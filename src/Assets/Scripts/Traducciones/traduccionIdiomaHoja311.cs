using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja311 : MonoBehaviour {



	/// <summary>
	/// Field numbers follow the order of the assignments in Start; adding a label means a new
	/// field, an Inspector link and a new line there, because no loop or array is used.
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
	public Text texto37GO;
	public Text texto38GO;
	public Text texto39GO;
	public Text texto40GO;
	public Text texto41GO;
	public Text texto42GO;
	public Text texto43GO;
	public Text texto44GO;
	public Text texto45GO;
	public Text texto46GO;
	public Text texto47GO;
	public Text texto48GO;
	public Text texto49GO;
	public Text texto50GO;
	public Text texto51GO;
	public Text texto52GO;




	// Use this for initialization
	void Start () {
		if (!IdioEst.idiomaEsp) {
			// Start runs once, so the flag's value at that moment decides the wording for the
			// whole life of this component.
			texto1GO.text = "Rotate mendelio";
			texto2GO.text = "Click the buttons";
			texto3GO.text = "Sex";
			texto4GO.text = "Male";
			texto5GO.text = "Female";
			texto6GO.text = "Horn";
			// YES and NO captions recur for each yes-or-no trait, as texto7GO and texto8GO,
			// texto10GO and texto11GO and so on, and each pair comes right after its trait name.
			texto7GO.text = "YES";
			texto8GO.text = "NO";
			texto9GO.text = "Myopic";
			texto10GO.text = "YES";
			texto11GO.text = "NO";
			texto12GO.text = "Chest";
			texto13GO.text = "Yellow";
			texto14GO.text = "Orange";
			texto15GO.text = "Red";
			texto16GO.text = "3 side horns";
			texto17GO.text = "YES";
			texto18GO.text = "NO";
			texto19GO.text = "Wings";
			texto20GO.text = "YES";
			texto21GO.text = "NO";
			texto22GO.text = "Tail";
			texto23GO.text = "Fine";
			texto24GO.text = "Heart";
			texto25GO.text = "Eye color";
			texto26GO.text = "Blue";
			texto27GO.text = "Green";
			texto28GO.text = "Yellow";
			texto29GO.text = "Eye shape";
			texto30GO.text = "feline";
			texto31GO.text = "round";
			texto32GO.text = "Claws";
			texto33GO.text = "YES";
			texto34GO.text = "NO";
			texto35GO.text = "Horns height";
			texto36GO.text = "Incisors";
			texto37GO.text = "YES";
			texto38GO.text = "NO";
			texto39GO.text = "Click the buttons";
			texto40GO.text = "Sex";
			texto41GO.text = "Horn";
			texto42GO.text = "Myopic";
			texto43GO.text = "Chest";
			texto44GO.text = "3 side horns";
			texto45GO.text = "Tail";
			texto46GO.text = "Wings";
			texto47GO.text = "Incisors";
			texto48GO.text = "Eye color";
			texto49GO.text = "Eye shape";
			texto50GO.text = "Claws";
			// Horns height is split here into two captions, one per locus, while the first run
			// names it only once, as texto35GO.
			texto51GO.text = "Horns height Locus1";
			texto52GO.text = "Horns height Locus2";
		}
	}
}
