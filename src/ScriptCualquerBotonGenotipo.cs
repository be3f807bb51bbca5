/*
 * Handles clicks on the genotype buttons of the Mendelio Experimental panel. The pressed button is
 * identified by its GameObject name, painted green (red for WW), and the other buttons of the same
 * trait are painted white. The chosen two-letter pair is written into a fixed slot of the shared
 * string VariablesEstaticas.genotipoVariedades, and a message named after the resulting trait is
 * sent to the object MendelioVariedades. Some branches read other slots of that string, so a
 * click's message can depend on earlier clicks on other traits.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;


/**
 * Script que se asocia a los botones del panel para variar los genotipos con 
 * el modo de juego Mendelio Experimental.
 */
public class ScriptCualquerBotonGenotipo : MonoBehaviour
{
    /// <summary>
    /// The Button on this same GameObject, fetched once in Awake. Its name selects the branch in
    /// alHacerClick, so the GameObject must be named exactly as one of the tested strings (for
    /// example ButtonXY) for a click to do anything.
    /// </summary>
    Button miBoton;
    /// <summary>
    /// Scratch reference to a sibling button of the same trait, reassigned on every click before
    /// use. Nothing relies on its value between clicks. The eye colour branches reuse it for five
    /// siblings in turn, and the lateral horn branches reuse it for the sex buttons.
    /// </summary>
    private Button otroBoton1;
    private Button otroBoton2;

    /// <summary>
    /// Shared ColorBlock that ponerVerde, ponerBlanco and ponerRojo overwrite and return.
    /// ColorBlock is a struct, so each return hands back a copy. Fields those helpers never touch
    /// (disabled colour, colour multiplier, fade duration) keep the values of the default block.
    /// </summary>
    private ColorBlock miColorBlock = ColorBlock.defaultColorBlock;


    /// <summary>
    /// The receiver of the trait messages, looked up again at the start of every click rather than
    /// cached, so it is found even if the panel was created after this button.
    /// </summary>
    private GameObject destino;
    /// <summary>
    /// Name of the method sent to destino at the end of alHacerClick. As a field it survives
    /// between clicks: it is null only until a branch first assigns it. After that, a click whose
    /// branch does not assign it leaves the previous name in place, and that name is sent.
    /// </summary>
    private string funcionALlamar;


    private string datoACambiar = string.Empty;


    /// <summary>
    /// Runs once per instance, when Unity loads the component, so the click listener is added
    /// exactly once. GetComponent needs a Button on this GameObject; without one miBoton is null
    /// and AddListener throws.
    /// </summary>
    private void Awake()
    {
        miBoton = GetComponent<Button>();
        // The lambda only forwards to alHacerClick. Every click of this button therefore runs the
        // whole name dispatch below.
        miBoton.onClick.AddListener(() => 
            {
                alHacerClick();
            }
        );
    }

    /// <summary>
    /// The if blocks below are independent rather than chained with else, so every name test is
    /// evaluated on each click, and every block whose name matches runs. Each block follows the
    /// same order: paint colours, rewrite the genotype slot, then choose or send the trait message.
    /// Every GameObject.Find path must resolve; Find returns null for an object that is missing or
    /// inactive, and the chained GetComponent then throws, stopping the click partway.
    /// </summary>
    private void alHacerClick()
    {
        // The "(Clone)" suffix is how Unity names an instantiated copy of an object. The path must
        // therefore match the runtime name of the sheet object, not its name in the project.
        destino = GameObject.Find("Hoja311(Clone)/MendelioVariedades");
        //Fijo cualquier boton con XY entre los machos
        if (miBoton.name == "ButtonXY")
        {
            // Sex pair: XY and XX form a two-button group, so one sibling is cleared. Calling
            // GetComponent<Button>() on miBoton returns the same Button it already is.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/Panel/PanelBotones/ButtonXX").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            // Slot 0 holds the sex pair. For example, "XX…" becomes "XY…" and the rest of the
            // string is unchanged.
            CambiarGenotipo("XY",0);
            // XY maps to the male message, XX to the female one. The message itself is sent by the
            // shared SendMessage after the last block.
            funcionALlamar = "RecibiendoMachoDelBoton";
        }

        //Fijo cualquier boton con XX entre las hembras
        if (miBoton.name == "ButtonXX")
        {
            // Mirror of the XY branch: XX turns green and XY white.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/Panel/PanelBotones/ButtonXY").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            // Same slot 0, now written as XX. CambiarGenotipo always replaces exactly two
            // characters, so the string keeps its length.
            CambiarGenotipo("XX",0);
            funcionALlamar = "RecibiendoHembraDelBoton";
        }
        //Fijo cualquier boton con AA entre los cuernos en A/a
        if (miBoton.name == "ButtonAA")
        {
            // Horn A/a is a three-button group (AA, Aa, aa). Both siblings are whitened, so only
            // one of the three stays green.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuerno/PanelBotonesCuerno/ButtonAa").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuerno/PanelBotonesCuerno/Buttonaa").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 2 holds the A/a pair. For example, "XYaa…" becomes "XYAA…".
            CambiarGenotipo("AA",2);
            // AA and Aa both choose the CuernoNo message; only aa chooses CuernoSi. Any uppercase
            // A therefore leads to the same message here.
            funcionALlamar = "RecibiendoCuernoNoDelBoton";
        }
        //Fijo cualquier boton con Aa entre los cuernos en A/a
        if (miBoton.name == "ButtonAa")
        {
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuerno/PanelBotonesCuerno/ButtonAA").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuerno/PanelBotonesCuerno/Buttonaa").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Heterozygous Aa gives the same message as AA.
            CambiarGenotipo("Aa",2);
            funcionALlamar = "RecibiendoCuernoNoDelBoton";
        }
        //Fijo cualquier boton con aa entre los cuernos en A/a
        if (miBoton.name == "Buttonaa")
        {
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuerno/PanelBotonesCuerno/ButtonAA").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuerno/PanelBotonesCuerno/ButtonAa").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // aa is the only horn value that chooses the CuernoSi message.
            CambiarGenotipo("aa",2);
            funcionALlamar = "RecibiendoCuernoSiDelBoton";
        }
        //Fijo cualquier boton con BB entre los miopes en B/b
        if (miBoton.name == "ButtonBB")
        {
            // Myopia B/b group: BB, Bb and bb are mutually exclusive in colour.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelMiope/PanelBotonesMiope/ButtonBb").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelMiope/PanelBotonesMiope/Buttonbb").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 4 holds the B/b pair.
            CambiarGenotipo("BB",4);
            // BB and Bb share the MiopeSi message; only bb chooses MiopeNo.
            funcionALlamar = "RecibiendoMiopeSiDelBoton";
        }
        //Fijo cualquier boton con Bb entre los miopes en B/b
        if (miBoton.name == "ButtonBb")
        {
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelMiope/PanelBotonesMiope/ButtonBB").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelMiope/PanelBotonesMiope/Buttonbb").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            CambiarGenotipo("Bb",4);
            funcionALlamar = "RecibiendoMiopeSiDelBoton";
        }
        //Fijo cualquier boton con bb entre los miopes en B/b
        if (miBoton.name == "Buttonbb")
        {
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelMiope/PanelBotonesMiope/ButtonBB").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelMiope/PanelBotonesMiope/ButtonBb").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            CambiarGenotipo("bb",4);
            // Lowercase bb is the only B/b value that chooses MiopeNo.
            funcionALlamar = "RecibiendoMiopeNoDelBoton";
        }
        //Fijo cualquier boton con KK entre los negros/quemada en K/q
        if (miBoton.name == "ButtonKK")
        {
            // Chest colour group of three buttons: KK, KQ and QQ.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelPecho/PanelBotonesPecho/ButtonKQ").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelPecho/PanelBotonesPecho/ButtonQQ").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 6 holds the chest pair. Each of the three values chooses a different message:
            // KK gives PechoR, KQ gives PechoN, QQ gives PechoA.
            CambiarGenotipo("KK",6);
            funcionALlamar = "RecibiendoColorPechoRDelBoton";

        }
        //Fijo cualquier boton con KK entre los negros/quemada
        if (miBoton.name == "ButtonKK")
        {
            // This block tests the same name, ButtonKK, as the block above it. Its steps are the
            // same, so it leaves the same colours, string and message.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelPecho/PanelBotonesPecho/ButtonKQ").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelPecho/PanelBotonesPecho/ButtonQQ").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            CambiarGenotipo("KK",6);
            funcionALlamar = "RecibiendoColorPechoRDelBoton";
        }
        //Fijo cualquier boton con KQ entre los negros/quemada
        if (miBoton.name == "ButtonKQ")
        {
            // KQ whitens KK and QQ.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelPecho/PanelBotonesPecho/ButtonKK").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelPecho/PanelBotonesPecho/ButtonQQ").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 6 becomes KQ, which chooses the PechoN message.
            CambiarGenotipo("KQ",6);
            funcionALlamar = "RecibiendoColorPechoNDelBoton";
        }
        //Fijo cualquier boton con QQ entre los negros/quemada
        if (miBoton.name == "ButtonQQ")
        {
            // QQ whitens KQ and KK.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelPecho/PanelBotonesPecho/ButtonKQ").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelPecho/PanelBotonesPecho/ButtonKK").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 6 becomes QQ, which chooses the PechoA message.
            CambiarGenotipo("QQ",6);
            funcionALlamar = "RecibiendoColorPechoADelBoton";
        }
        //Fijo cualquier boton con CC entre los cuernos laterales en C/c
        if (miBoton.name == "ButtonCC")
        {
            // Lateral horns are a five-button group (CC, Cc, cc, C_, c_), so four siblings must be
            // whitened. The extra two are held in locals, since only two fields exist.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonCc").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/Buttoncc").GetComponent<Button>();
            // Local buttons for the C_ and c_ siblings. They live only inside this block.
            Button otroBoton3 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonC_").GetComponent<Button>();
            Button otroBoton4 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/Buttonc_").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            otroBoton3.GetComponent<Button>().colors = ponerBlanco();
            otroBoton4.GetComponent<Button>().colors = ponerBlanco();
            // Slot 8 holds the lateral horn pair, which can end in an underscore as in C_ and c_.
            // The write is still exactly two characters.
            CambiarGenotipo("CC",8);
            // CC, Cc and C_ choose CuerLateSi; cc and c_ choose CuerLateNo.
            funcionALlamar = "RecibiendoCuerLateSiDelBoton";
            // Sent immediately rather than at the end, because funcionALlamar is reused for the
            // sex message just below. The lateral horn message must reach destino before the sex
            // message does.
            destino.GetComponent<EstableceCaracteristicasMendelioExper>().SendMessage(funcionALlamar);
            //Cuando se cambia una caracteristica se cambia el genotipo, luego hay que cambiarlo y pasar a XX para pegarle un "update" a los
            //cambios de la variedad.
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/Panel/PanelBotones/ButtonXX").GetComponent<Button>();
            // The sex buttons are repainted by hand so that the panel matches the XX written into
            // slot 0 on the next lines.
            otroBoton1.GetComponent<Button>().colors = ponerVerde();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/Panel/PanelBotones/ButtonXY").GetComponent<Button>();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Overwrites slot 0 whatever sex was chosen before. After CC the string always reads
            // XX at the start.
            CambiarGenotipo("XX",0);
            funcionALlamar = "RecibiendoHembraDelBoton";
            // Sent here as well. Because funcionALlamar now holds the female message, the shared
            // SendMessage after the last block sends that same message again.
            destino.GetComponent<EstableceCaracteristicasMendelioExper>().SendMessage(funcionALlamar);
        }
        //Fijo cualquier boton con Cc entre los cuernos laterales en C/c
        if (miBoton.name == "ButtonCc")
        {
            // Same shape as the CC block: four siblings whitened, the lateral horn message sent
            // first, then sex forced to XX.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonCC").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/Buttoncc").GetComponent<Button>();
            Button otroBoton3 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonC_").GetComponent<Button>();
            Button otroBoton4 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/Buttonc_").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            otroBoton3.GetComponent<Button>().colors = ponerBlanco();
            otroBoton4.GetComponent<Button>().colors = ponerBlanco();
            // Slot 8 becomes Cc; like CC it chooses CuerLateSi.
            CambiarGenotipo("Cc",8);
            funcionALlamar = "RecibiendoCuerLateSiDelBoton";
            // Sends CuerLateSi before funcionALlamar is overwritten with the female message.
            destino.GetComponent<EstableceCaracteristicasMendelioExper>().SendMessage(funcionALlamar);
            //Cuando se cambia una caracteristica se cambia el genotipo, luego hay que cambiarlo y pasar a XX para pegarle un "update" a los
            //cambios de la variedad.
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/Panel/PanelBotones/ButtonXX").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerVerde();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/Panel/PanelBotones/ButtonXY").GetComponent<Button>();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Forces slot 0 to XX, as the CC block does.
            CambiarGenotipo("XX",0);
            funcionALlamar = "RecibiendoHembraDelBoton";
            destino.GetComponent<EstableceCaracteristicasMendelioExper>().SendMessage(funcionALlamar);
        }
        //Fijo cualquier boton con cc entre los cuernos laterales en C/c
        if (miBoton.name == "Buttoncc")
        {
            // Same shape again, but cc chooses CuerLateNo.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonCC").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonCc").GetComponent<Button>();
            Button otroBoton3 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonC_").GetComponent<Button>();
            Button otroBoton4 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/Buttonc_").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            otroBoton3.GetComponent<Button>().colors = ponerBlanco();
            otroBoton4.GetComponent<Button>().colors = ponerBlanco();
            // Slot 8 becomes cc.
            CambiarGenotipo("cc", 8);
            funcionALlamar = "RecibiendoCuerLateNoDelBoton";
            // Sends CuerLateNo before the sex reset.
            destino.GetComponent<EstableceCaracteristicasMendelioExper>().SendMessage(funcionALlamar);
            //Cuando se cambia una caracteristica se cambia el genotipo, luego hay que cambiarlo y pasar a XX para pegarle un "update" a los
            //cambios de la variedad.
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/Panel/PanelBotones/ButtonXX").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerVerde();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/Panel/PanelBotones/ButtonXY").GetComponent<Button>();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Forces slot 0 to XX, as the CC block does.
            CambiarGenotipo("XX", 0);
            funcionALlamar = "RecibiendoHembraDelBoton";
            destino.GetComponent<EstableceCaracteristicasMendelioExper>().SendMessage(funcionALlamar);

        }

        //Fijo cualquier boton con C_ entre los cuernos laterales en C/c
        if (miBoton.name == "ButtonC_")
        {
            // C_ follows the same steps as CC, but the sex forced afterwards is XY, not XX.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonCC").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonCc").GetComponent<Button>();
            Button otroBoton3 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/Buttoncc").GetComponent<Button>();
            Button otroBoton4 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/Buttonc_").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            otroBoton3.GetComponent<Button>().colors = ponerBlanco();
            otroBoton4.GetComponent<Button>().colors = ponerBlanco();
            // Slot 8 becomes C_, where the underscore fills the second character.
            CambiarGenotipo("C_", 8);
            funcionALlamar = "RecibiendoCuerLateSiDelBoton";
            // Sends CuerLateSi before the sex reset.
            destino.GetComponent<EstableceCaracteristicasMendelioExper>().SendMessage(funcionALlamar);
            //Cuando se cambia una caracteristica se cambia el genotipo, luego hay que cambiarlo y pasar a XY para pegarle un "update" a los
            //cambios de la variedad.
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/Panel/PanelBotones/ButtonXY").GetComponent<Button>();
            // XY is painted green and XX white, matching the XY written below.
            otroBoton1.GetComponent<Button>().colors = ponerVerde();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/Panel/PanelBotones/ButtonXX").GetComponent<Button>();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 0 is forced to XY. Together with C_ or c_ the string therefore starts with XY.
            CambiarGenotipo("XY", 0);
            funcionALlamar = "RecibiendoMachoDelBoton";
            // Sends the male message. funcionALlamar keeps that name, so the shared SendMessage
            // sends it again.
            destino.GetComponent<EstableceCaracteristicasMendelioExper>().SendMessage(funcionALlamar);
        }

        //Fijo cualquier boton con c_ entre los cuernos laterales en C/c
        if (miBoton.name == "Buttonc_")
        {
            // c_ follows the C_ steps, but chooses CuerLateNo.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonCC").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonCc").GetComponent<Button>();
            Button otroBoton3 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/Buttoncc").GetComponent<Button>();
            Button otroBoton4 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonC_").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            otroBoton3.GetComponent<Button>().colors = ponerBlanco();
            otroBoton4.GetComponent<Button>().colors = ponerBlanco();
            // Slot 8 becomes c_.
            CambiarGenotipo("c_", 8);
            funcionALlamar = "RecibiendoCuerLateNoDelBoton";
            destino.GetComponent<EstableceCaracteristicasMendelioExper>().SendMessage(funcionALlamar);
            //Cuando se cambia una caracteristica se cambia el genotipo, luego hay que cambiarlo y pasar a XY para pegarle un "update" a los
            //cambios de la variedad.
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/Panel/PanelBotones/ButtonXY").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerVerde();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/Panel/PanelBotones/ButtonXX").GetComponent<Button>();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 0 is forced to XY, as in the C_ block.
            CambiarGenotipo("XY", 0);
            funcionALlamar = "RecibiendoMachoDelBoton";
            // Male message sent here; the final SendMessage repeats it through funcionALlamar.
            destino.GetComponent<EstableceCaracteristicasMendelioExper>().SendMessage(funcionALlamar);

        }
        //Fijo cualquier boton con ww entre las alas en W/w
        if (miBoton.name == "Buttonww")
        {
            // Wings W/w group of three buttons: ww, Ww and WW.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelAlas/PanelBotonesAlas/ButtonWw").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelAlas/PanelBotonesAlas/ButtonWW").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 10 holds the wing pair.
            CambiarGenotipo("ww",10);
            // Only ww chooses AlasSi; Ww chooses AlasNo.
            funcionALlamar = "RecibiendoAlasSiDelBoton";
        }
        //Fijo cualquier boton con Ww entre las alas en W/w
        if (miBoton.name == "ButtonWw")
        {
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelAlas/PanelBotonesAlas/ButtonWW").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelAlas/PanelBotonesAlas/Buttonww").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            CambiarGenotipo("Ww",10);
            // Heterozygous Ww chooses AlasNo.
            funcionALlamar = "RecibiendoAlasNoDelBoton";
        }
        //Fijo cualquier boton con WW entre las alas en W/w
        if (miBoton.name == "ButtonWW")
        {
            // WW is the only selection painted red instead of green, using half-transparent red
            // from ponerRojo.
            miBoton.GetComponent<Button>().colors = ponerRojo();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelAlas/PanelBotonesAlas/ButtonWw").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelAlas/PanelBotonesAlas/Buttonww").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 10 becomes WW.
            CambiarGenotipo("WW",10);
            // WW chooses the AlasMuerto message, the only wing value with a third outcome.
            funcionALlamar = "RecibiendoAlasMuertoDelBoton";
        }
        //Fijo cualquier boton con RR entre los raboOSinRabo en R/r
        if (miBoton.name == "ButtonRR")
        { 
            // Tail R/r group: RR, Rr and rr.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelRabo/PanelBotonesRabo/ButtonRr").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelRabo/PanelBotonesRabo/Buttonrr").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 12 holds the tail pair.
            CambiarGenotipo("RR",12);
            // RR sends both messages directly and never assigns funcionALlamar. The shared
            // SendMessage at the end therefore sends whatever name an earlier click left in the
            // field, or nothing if it is still null.
            destino.GetComponent<EstableceCaracteristicasMendelioExper>().SendMessage("RecibiendoRaboCorazonDelBoton");
            // Any uppercase R in the tail slot forces the IncisivosNo message, whatever the
            // incisor slot holds.
            destino.GetComponent<EstableceCaracteristicasMendelioExper>().SendMessage("RecibiendoIncisivosNoDelBoton");
        }
        //Fijo cualquier boton con Rr entre los raboOSinRabo en R/r
        if (miBoton.name == "ButtonRr")
        {
            // Rr behaves exactly like RR: same two messages, funcionALlamar left unassigned.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelRabo/PanelBotonesRabo/ButtonRR").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelRabo/PanelBotonesRabo/Buttonrr").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 12 becomes Rr.
            CambiarGenotipo("Rr",12);
            destino.GetComponent<EstableceCaracteristicasMendelioExper>().SendMessage("RecibiendoRaboCorazonDelBoton");
            destino.GetComponent<EstableceCaracteristicasMendelioExper>().SendMessage("RecibiendoIncisivosNoDelBoton");
        }
        //Fijo cualquier boton con rr entre los raboOSinRabo en R/r
        if (miBoton.name == "Buttonrr")
        {
            // rr is the only tail value that lets the incisor slot decide the incisor message.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelRabo/PanelBotonesRabo/ButtonRr").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelRabo/PanelBotonesRabo/ButtonRR").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 12 becomes rr.
            CambiarGenotipo("rr",12);
            // Sent directly. The incisor choice then goes through funcionALlamar and the shared
            // SendMessage.
            destino.GetComponent<EstableceCaracteristicasMendelioExper>().SendMessage("RecibiendoRaboFinoDelBoton");
            // Reads the two characters of slot 14, the incisor pair, and throws if the string is
            // shorter than 16 characters. For example, with Ii there, "Ii" contains "I" and the Si
            // message is chosen; with ii it is not.
            if (VariablesEstaticas.genotipoVariedades.Substring(14, 2).Contains("I"))
            {
                funcionALlamar = "RecibiendoIncisivosSiDelBoton";
            }
            else
            {
                // An incisor slot of ii gives IncisivosNo even with the tail at rr.
                funcionALlamar = "RecibiendoIncisivosNoDelBoton";
            }
        }
        //Fijo cualquier boton con II entre los incisivos
        if (miBoton.name == "ButtonII")
        {
            // Incisor I/i group: II, Ii and ii.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelIncisivos/PanelBotonesIncisivos/ButtonIi").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelIncisivos/PanelBotonesIncisivos/Buttonii").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 14 holds the incisor pair.
            CambiarGenotipo("II",14);
            //A esta caracteristica se le exijen dos genotipos simultáneamente (tipo R y I)
            if (VariablesEstaticas.genotipoVariedades.Contains("R"))
            {
                // The Contains test in the if above searches the whole string for an uppercase R.
                // With the values these buttons write, only the tail slot can hold one, so RR or
                // Rr there blocks the incisors.
                funcionALlamar = "RecibiendoIncisivosNoDelBoton";
            }
            else
            {
                // Reached when the tail is rr, so II gives IncisivosSi.
                funcionALlamar = "RecibiendoIncisivosSiDelBoton";
            }  
        }

        //Fijo cualquier boton con Ii entre los incisivos
        if (miBoton.name == "ButtonIi")
        {
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelIncisivos/PanelBotonesIncisivos/ButtonII").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelIncisivos/PanelBotonesIncisivos/Buttonii").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 14 becomes Ii.
            CambiarGenotipo("Ii",14);
            //A esta caracteristica se le exijen dos genotipos simultáneamente (tipo R y I)
            if (VariablesEstaticas.genotipoVariedades.Contains("R"))
            {
                // Same rule as II: an uppercase R anywhere in the string gives IncisivosNo.
                funcionALlamar = "RecibiendoIncisivosNoDelBoton";
            }
            else
            {
                // Ii with the tail at rr gives IncisivosSi.
                funcionALlamar = "RecibiendoIncisivosSiDelBoton";
            }         

        }
        //Fijo cualquier boton con ii entre los incisivos
        if (miBoton.name == "Buttonii")
        {
            // ii whitens II and Ii.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelIncisivos/PanelBotonesIncisivos/ButtonII").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelIncisivos/PanelBotonesIncisivos/ButtonIi").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 14 becomes ii.
            CambiarGenotipo("ii",14);
            // ii always gives IncisivosNo, with no need to check the tail slot.
            funcionALlamar = "RecibiendoIncisivosNoDelBoton";
        }
        //Fijo cualquier boton con ZZ entre los ojos azules/violetas
        if (miBoton.name == "ButtonZZ")
        {
            // Eye colour is a six-button group (ZZ, ZV, ZL, VV, VL, LL). The single field
            // otroBoton1 is reused to whiten each of the five siblings in turn.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonLL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            // Slot 16 holds the eye colour pair.
            CambiarGenotipo("ZZ",16);
            // ZZ, ZV and ZL all choose the Az message: any pair starting with Z lands here.
            funcionALlamar = "RecibiendoColorOjosAzDelBoton";
        }

        //Fijo cualquier boton con ZV entre los ojos azules/violetas
        if (miBoton.name == "ButtonZV")
        {
            // ZV whitens the other five eye colour buttons.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZZ").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonLL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            // Slot 16 becomes ZV.
            CambiarGenotipo("ZV", 16);
            // ZV chooses the Az message, like ZZ.
            funcionALlamar = "RecibiendoColorOjosAzDelBoton";        
        }
        //Fijo cualquier boton con ZL entre los ojos azules/violetas
        if (miBoton.name == "ButtonZL")
        {
            // ZL whitens the other five eye colour buttons.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZZ").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonLL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            // Slot 16 becomes ZL.
            CambiarGenotipo("ZL", 16);
            // ZL chooses the Az message, like ZZ and ZV.
            funcionALlamar = "RecibiendoColorOjosAzDelBoton";
        }
        //Fijo cualquier boton con VV entre los ojos azules/violetas
        if (miBoton.name == "ButtonVV")
        {
            // VV whitens the other five eye colour buttons.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZZ").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonLL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            // Slot 16 becomes VV.
            CambiarGenotipo("VV", 16);
            // VV and VL both choose the Ve message.
            funcionALlamar = "RecibiendoColorOjosVeDelBoton";
        }
        //Fijo cualquier boton con VL entre los ojos azules/violetas
        if (miBoton.name == "ButtonVL")
        {
            // VL whitens the other five eye colour buttons.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZZ").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonLL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            // Slot 16 becomes VL.
            CambiarGenotipo("VL", 16);
            // VL chooses the Ve message, like VV.
            funcionALlamar = "RecibiendoColorOjosVeDelBoton";
        }
        //Fijo cualquier boton con LL entre los ojos azules/violetas
        if (miBoton.name == "ButtonLL")
        {
            // LL whitens the other five eye colour buttons.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZZ").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            // Slot 16 becomes LL.
            CambiarGenotipo("LL", 16);
            // LL chooses its own message name, distinct from the Az and Ve ones. destino must have
            // a method with exactly this name for the message to be received.
            funcionALlamar = "RecibiendoCColorOjosAmDelBoton";
        }
        //Fijo cualquier boton con FF entre las formas de ojos en F/f
        if (miBoton.name == "ButtonFF")
        {
            // Eye shape F/f group: FF, Ff and ff.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelFormaOjos/PanelBotonesFormaOjos/ButtonFf").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelFormaOjos/PanelBotonesFormaOjos/Buttonff").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 18 holds the eye shape pair.
            CambiarGenotipo("FF",18);
            // FF and Ff share the FormaOjosG message; only ff chooses FormaOjosR.
            funcionALlamar = "RecibiendoFormaOjosGDelBoton";
        }

        //Fijo cualquier boton con Ff entre las formas de ojos en F/f
        if (miBoton.name == "ButtonFf")
        {
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelFormaOjos/PanelBotonesFormaOjos/ButtonFF").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelFormaOjos/PanelBotonesFormaOjos/Buttonff").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 18 becomes Ff.
            CambiarGenotipo("Ff",18);
            // Ff chooses FormaOjosG, like FF.
            funcionALlamar = "RecibiendoFormaOjosGDelBoton";
        }
        //Fijo cualquier boton con ff entre las formas de ojos en F/f
        if (miBoton.name == "Buttonff")
        {
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelFormaOjos/PanelBotonesFormaOjos/ButtonFf").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelFormaOjos/PanelBotonesFormaOjos/ButtonFF").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 18 becomes ff.
            CambiarGenotipo("ff",18);
            // ff is the only eye shape value that chooses FormaOjosR.
            funcionALlamar = "RecibiendoFormaOjosRDelBoton";
        }

        //Fijo cualquier boton con GG entre las garras en G/g
        if (miBoton.name == "ButtonGG")
        {
            // Claws G/g group: GG, Gg and gg.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelGarras/PanelBotonesGarras/ButtonGg").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelGarras/PanelBotonesGarras/Buttongg").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 20 holds the claw pair.
            CambiarGenotipo("GG",20);
            // GG and Gg share GarrasSi; only gg chooses GarrasNo.
            funcionALlamar = "RecibiendoGarrasSiDelBoton";
        }
        //Fijo cualquier boton con Gg entre las garras en G/g
        if (miBoton.name == "ButtonGg")
        {
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelGarras/PanelBotonesGarras/ButtonGG").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelGarras/PanelBotonesGarras/Buttongg").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 20 becomes Gg.
            CambiarGenotipo("Gg",20);
            funcionALlamar = "RecibiendoGarrasSiDelBoton";
        }
        //Fijo cualquier boton con gg entre las garras en G/g
        if (miBoton.name == "Buttongg")
        {
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelGarras/PanelBotonesGarras/ButtonGg").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelGarras/PanelBotonesGarras/ButtonGG").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 20 becomes gg.
            CambiarGenotipo("gg",20);
            // gg is the only claw value that chooses GarrasNo.
            funcionALlamar = "RecibiendoGarrasNoDelBoton";

        }
        //Fijo cualquier boton con MM entre longitud cuernos 1 en M/m
        if (miBoton.name == "ButtonMM")
        {
            // First horn length locus M/m: MM, Mm and mm.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelAlturaCuerno1/PanelBotonesAlturaCuerno1/ButtonMm").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelAlturaCuerno1/PanelBotonesAlturaCuerno1/Buttonmm").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 22 holds the M/m pair. It must be written before the count on the next line,
            // since the count reads the updated string.
            CambiarGenotipo("MM",22);
            // The message name is built from the number of uppercase M and N letters in the whole
            // string. For example, MM in slot 22 and Nn in slot 24 give a count of 3 and the name
            // "RecibiendoLongCuerno3DelBoton". With the values these buttons write, the count runs
            // from 0 to 4, so destino needs a method for each of those five names.
            funcionALlamar = "RecibiendoLongCuerno"+ContarEmesYEnesEnGenotipo().ToString()+"DelBoton";
        }
        //Fijo cualquier boton con Mm entre longitud cuernos 1 en M/m
        if (miBoton.name == "ButtonMm")
        {
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelAlturaCuerno1/PanelBotonesAlturaCuerno1/ButtonMM").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelAlturaCuerno1/PanelBotonesAlturaCuerno1/Buttonmm").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 22 becomes Mm, adding one uppercase letter to the count.
            CambiarGenotipo("Mm",22);
            // For example, Mm with nn gives a count of 1, so "RecibiendoLongCuerno1DelBoton" is
            // sent.
            funcionALlamar = "RecibiendoLongCuerno"+ContarEmesYEnesEnGenotipo().ToString()+"DelBoton";
        }
        //Fijo cualquier boton con mm entre longitud cuernos 1 en M/m
        if (miBoton.name == "Buttonmm")
        {
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelAlturaCuerno1/PanelBotonesAlturaCuerno1/ButtonMm").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelAlturaCuerno1/PanelBotonesAlturaCuerno1/ButtonMM").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 22 becomes mm, adding no uppercase letters to the count.
            CambiarGenotipo("mm",22);
            // For example, mm with nn gives a count of 0, so "RecibiendoLongCuerno0DelBoton" is
            // sent.
            funcionALlamar = "RecibiendoLongCuerno"+ContarEmesYEnesEnGenotipo().ToString()+"DelBoton";
        }
        //Fijo cualquier boton con NN entre longitud cuernos 2 en N/n
        if (miBoton.name == "ButtonNN")
        {
            // Second horn length locus N/n: NN, Nn and nn. It feeds the same count as M/m.
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelAlturaCuerno2/PanelBotonesAlturaCuerno2/ButtonNn").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelAlturaCuerno2/PanelBotonesAlturaCuerno2/Buttonnn").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 24 holds the N/n pair, so the string must be at least 26 characters long or
            // Remove throws.
            CambiarGenotipo("NN",24);
            // For example, NN with MM gives a count of 4.
            funcionALlamar = "RecibiendoLongCuerno"+ContarEmesYEnesEnGenotipo().ToString()+"DelBoton";   
        }
        //Fijo cualquier boton con Nn entre longitud cuernos 2 en N/n
        if (miBoton.name == "ButtonNn")
        {
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelAlturaCuerno2/PanelBotonesAlturaCuerno2/ButtonNN").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelAlturaCuerno2/PanelBotonesAlturaCuerno2/Buttonnn").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 24 becomes Nn.
            CambiarGenotipo("Nn",24);
            // The count is taken after slot 24 is rewritten, so Nn adds one to whatever M/m
            // contributes.
            funcionALlamar = "RecibiendoLongCuerno"+ContarEmesYEnesEnGenotipo().ToString()+"DelBoton";
            funcionALlamar = "RecibiendoLongCuerno"+ContarEmesYEnesEnGenotipo().ToString()+"DelBoton";
        }
        //Fijo cualquier boton con nn entre longitud cuernos 2 en N/n
        if (miBoton.name == "Buttonnn")
        {
            miBoton.GetComponent<Button>().colors = ponerVerde();
            otroBoton1 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelAlturaCuerno2/PanelBotonesAlturaCuerno2/ButtonNn").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja311(Clone)/CanvasGenotipo/PanelControles/PanelAlturaCuerno2/PanelBotonesAlturaCuerno2/ButtonNN").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
            // Slot 24 becomes nn.
            CambiarGenotipo("nn",24);
            // For example, nn with Mm gives a count of 1.
            funcionALlamar = "RecibiendoLongCuerno"+ContarEmesYEnesEnGenotipo().ToString()+"DelBoton";
        }
        
        // Skips the send only while no branch has yet assigned funcionALlamar. Once it holds a
        // name, it is never reset to null.
        if (funcionALlamar != null)
        {
            // Component.SendMessage calls the named method on every script attached to the
            // MendelioVariedades GameObject, not only on EstableceCaracteristicasMendelioExper. If
            // that component is absent, GetComponent returns null and this call throws.
            destino.GetComponent<EstableceCaracteristicasMendelioExper>().SendMessage(funcionALlamar);
        }
    }

    /// <summary>
    /// Returns a copy of the shared block with its pressed, normal and highlighted states set to
    /// opaque light green. The last ponerX call decides which colour the shared field holds.
    /// </summary>
    private ColorBlock ponerVerde()
    {
        // Components are 0..1 floats: red 0.5, green 1, blue 0.5, alpha 1, an opaque pale green.
        miColorBlock.pressedColor = new Color(0.5f, 1.0f, 0.5f, 1.0f);
        miColorBlock.normalColor = new Color(0.5f, 1.0f, 0.5f, 1.0f);
        miColorBlock.highlightedColor = new Color(0.5f, 1.0f, 0.5f, 1.0f);

        // The returned ColorBlock is a copy, so assigning it to Button.colors does not tie that
        // button to this field; later ponerX calls do not change buttons already painted.
        return miColorBlock;
    }

    /// <summary>
    /// Resets the same three states to white. The un-selected buttons use it so that only the
    /// chosen button stands out.
    /// </summary>
    private ColorBlock ponerBlanco()
    {
        miColorBlock.pressedColor = Color.white;
        miColorBlock.normalColor = Color.white;
        miColorBlock.highlightedColor = Color.white;

        // Copy of the block with the three states set to white.
        return miColorBlock;
    }

    /// <summary>
    /// Red with alpha 0.5, used only for the WW selection.
    /// </summary>
    private ColorBlock ponerRojo()
    {
        // Half alpha lets the button's own graphic show partly through the red.
        miColorBlock.pressedColor = new Color(1, 0, 0, 0.5f);
        miColorBlock.normalColor = new Color(1, 0, 0, 0.5f);
        miColorBlock.highlightedColor = new Color(1, 0, 0, 0.5f);

        // Copy of the block with the three states set to half-transparent red.
        return miColorBlock;
    }

    /// <summary>
    /// Cambia el genotipo que aparece en la escena para mostrar la variedad elegida
    /// y la posición de la subcadena es la posición dentro del genotipo que cambia
    /// para la característica seleccionada.
    /// </summary>
    private void CambiarGenotipo(string entraCadena, int posicionSubcadena)
    {
        // Every pair occupies exactly two characters starting at an even index (0 sex, 2 A, 4 B, 6
        // K/Q, 8 C, 10 W, 12 R, 14 I, 16 eye colour, 18 F, 20 G, 22 M, 24 N). Remove throws
        // ArgumentOutOfRangeException if the string has fewer than posicionSubcadena + 2
        // characters.
        VariablesEstaticas.genotipoVariedades = VariablesEstaticas.genotipoVariedades.Remove(posicionSubcadena, 2);
        // Removing then inserting keeps the length only if entraCadena is two characters, as every
        // caller passes. For example, "XYAa" with ("AA", 2) becomes "XY" and then "XYAA".
        VariablesEstaticas.genotipoVariedades = VariablesEstaticas.genotipoVariedades.Insert(posicionSubcadena, entraCadena);
    }

    /// <summary>
    /// Método que cuenta cuantas enes y emes tiene cada genotipo
    /// </summary>
    private int ContarEmesYEnesEnGenotipo()
    {
        // The total can never be negative; a string with no uppercase M or N gives 0.
        int cuantasEmesYEnes = 0;
        // Scans the whole string rather than only slots 22 and 24, so an uppercase M or N in any
        // slot would be counted.
        for (int i = 0; i < VariablesEstaticas.genotipoVariedades.Length; i++)
        {
            // Only uppercase letters count, so lowercase m and n add nothing. For example, "MmNN"
            // gives 3.
            if (VariablesEstaticas.genotipoVariedades[i] == 'M' || VariablesEstaticas.genotipoVariedades[i] == 'N')
            {
                cuantasEmesYEnes++;
            }
        }
        // The count becomes the digit inside the horn length message name built by the M/m and N/n
        // branches.
        return cuantasEmesYEnes;
    }
}
