/*
 * In Start, sets which of three objects are visible. When IdioEst.idiomaEsp is false, it also
 * writes English titles for the Mendel's Laws menu into six Text fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class traduccionIdiomaHoja2 : MonoBehaviour
{
    public GameObject Boton1GO;
    public GameObject Boton1tGO;
    public GameObject PanelAdvertGO;
    public Text texto1GO;
    public Text texto2GO;
    public Text texto3GO;
    public Text texto4GO;
    public Text texto5GO;
    public Text texto6GO;
    public Text texto7GO;
    public Text texto8GO;

    // Use this for initialization
    void Start()
    {

        // Both branches deactivate Boton1tGO and PanelAdvertGO. The only object that differs is
        // Boton1GO, which is active in the English branch and hidden otherwise.
        if (!IdioEst.idiomaEsp)
        {
            Boton1GO.SetActive(true);
            Boton1tGO.SetActive(false);
            PanelAdvertGO.SetActive(false);

            texto1GO.text = "Mendel's Laws";
            texto2GO.text = "Let's discover the laws of Mendel. They are easy to understand. \nI recommend you to start with the first one.";
            texto3GO.text = "First Law";
            texto4GO.text = "Second Law";
            texto5GO.text = "Third Law";
            texto6GO.text = "...with chromosomes";
        }else
        {
            Boton1GO.SetActive(false);
            Boton1tGO.SetActive(false);
            PanelAdvertGO.SetActive(false);
        }


    }
}
