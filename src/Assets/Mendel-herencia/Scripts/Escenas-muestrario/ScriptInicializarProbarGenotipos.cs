/*
 * Only runs when the object is named "Hoja311(Clone)". It then sets the shared variety genotype,
 * paints that sheet's ButtonXX green and sends RecibiendoHembraDelBoton to the sheet's
 * MendelioVariedades object; objects with any other name do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScriptInicializarProbarGenotipos : MonoBehaviour
{

    Button miBoton;
    GameObject hojaPanelAcomprobar;

    GameObject destino;
    string funcionALlamar;
    ColorBlock miColorBlock = ColorBlock.defaultColorBlock;

    // Use this for initialization
    void Start()
    {
        //Sólo en el caso de la hoja de variedades de colores caracteres 
        if (name == "Hoja311(Clone)")
        {

            VariablesEstaticas.genotipoVariedades = "XXAABBKKCCWWRRIIZZFFGGMMNN";

            destino = GameObject.Find("Hoja311(Clone)/MendelioVariedades");
            miBoton = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/Panel/PanelBotones/ButtonXX").GetComponent<Button>();
            miBoton.GetComponent<Button>().colors = ponerVerde();
            funcionALlamar = "RecibiendoHembraDelBoton";

            destino.GetComponent<EstableceCaracteristicasMendelioExper>().SendMessage(funcionALlamar);

        }
    }
    /// <summary>
    /// Writes one light green into the pressed, normal and highlighted colours of the field, which
    /// starts as the default block; the other colours keep their defaults.
    /// </summary>
    ColorBlock ponerVerde()
    {

        miColorBlock.pressedColor = new Color(0.5f, 1f, 0.5f, 1f);
        miColorBlock.normalColor = new Color(0.5f, 1f, 0.5f, 1f);
        miColorBlock.highlightedColor = new Color(0.5f, 1f, 0.5f, 1f);

        return miColorBlock;
    }
}
