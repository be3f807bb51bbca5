/*
 * Handles clicks on the buttons that build the mother's genotype under the Hoja312(Clone) object.
 * Each button is identified by its GameObject name. On a click it paints itself green (red for WW)
 * and repaints the other buttons of its trait group white. It then writes its two-letter allele
 * pair into a fixed two-character slot of the shared static string
 * VariablesEstaticas.genotipoMadreCruzLibre, shows that string in a Text label, and uses
 * SendMessage to call a method by name on the mother's model object. Awake wires the click
 * listener, and alHacerClick does all scene lookups on each click before CambiarGenotipo rewrites
 * the slot. Some method names are chosen from other slots of the same string.
 */
using UnityEngine;
using UnityEngine.UI;

/*
 * 	Script asociado a los botones de la hoja 312, que no sean de la pregunta número uno.
 * 
 * */

public class ScriptCualquerBotonGenotipoMadre : MonoBehaviour
{
    /// <summary>
    /// The Button on this GameObject, taken once in Awake. Every branch in alHacerClick is selected
    /// by comparing this button's GameObject name to a literal, so a GameObject renamed in the
    /// scene matches no branch and its click changes nothing in the genotype.
    /// </summary>
    Button miBoton;
    /// <summary>
    /// Scratch reference reused for the sibling buttons that get reset to white. In the groups with
    /// more than three buttons it is reassigned several times in a row, so after a click it holds
    /// only the last sibling that was painted.
    /// </summary>
    Button otroBoton1;
    /// <summary>
    /// Second scratch reference, used in the three-button groups for the sibling that otroBoton1
    /// does not cover. Branches of two-button groups leave it unchanged.
    /// </summary>
    Button otroBoton2;
    /// <summary>
    /// Starts from Unity's default ColorBlock, so the fields the color helpers never touch
    /// (disabled color, color multiplier, fade duration) keep their default values. ponerVerde,
    /// ponerBlanco and ponerRojo overwrite only the pressed, normal and highlighted colors of this
    /// one shared field. Because ColorBlock is a struct, each helper returns a copy, and the button
    /// that receives it is not affected by later calls.
    /// </summary>
    ColorBlock miColorBlock = ColorBlock.defaultColorBlock;
	string datoACambiar = string.Empty;


    /// <summary>
    /// Label that displays the whole genotype string. It is looked up again at the start of every
    /// click, and CambiarGenotipo writes to it, so CambiarGenotipo depends on this assignment
    /// having run first.
    /// </summary>
    Text textoGTMadreGO;
    /// <summary>
    /// The mother's model object that receives the SendMessage calls. It is looked up on every
    /// click and only used at the moment a message is sent.
    /// </summary>
    GameObject destino;
    /// <summary>
    /// Name of the method to invoke on destino. Most branches set it and the final check in
    /// alHacerClick sends it. Being a field, it keeps its previous value from one click to the next
    /// until some branch overwrites it.
    /// </summary>
    string funcionALlamar;

    /// <summary>
    /// Awake runs once when the object is loaded, before any click can arrive, so the listener is
    /// registered from the start. If the GameObject has no Button component, GetComponent returns
    /// null and the AddListener call below throws.
    /// </summary>
    void Awake()
    {
        //Se toma el componente botón asociado al GO
        miBoton = gameObject.GetComponent<Button>();

        //Se crea un evento anónimo para escuchar que el botón ha sido clickeado
        miBoton.onClick.AddListener(() =>
		{
			//Cuando este botón es clickead se llama a la función contenida en este script
			alHacerClick();
		});
    }

    /// <summary>
    /// Runs on each click of this button. It first resolves the label and the target by scene path,
    /// then tests the button name against each branch. Each branch is a separate if rather than an
    /// else-if, so every test is evaluated. A matching branch colors the buttons, calls
    /// CambiarGenotipo with its pair and slot, and picks a method name. Slot offsets used: sex 0,
    /// horns 2, myopia 4, chest 6, side horns 8, wings 10, tail 12, incisors 14, eye color 16, eye
    /// shape 18, claws 20, horn length 22 and 24.
    /// </summary>
    void alHacerClick()
    {

        // GameObject.Find resolves the full hierarchy path and only finds active objects. If the
        // clone or any object along the path is missing or inactive, Find returns null,
        // GetComponent throws NullReferenceException, and nothing else in this click runs.
        textoGTMadreGO = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/textoGTMadre").GetComponent<Text>();
        // Resolved by path on every click, like the label. A missing target does not fail here; it
        // fails at the first SendMessage through destino.
        destino = GameObject.Find("Hoja312(Clone)/MendelioMadreCruzLibre");


        //Lógica del sexo
        if (miBoton.name == "ButtonXY")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/Panel/PanelBotones/ButtonXX").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();

            // The sex pair lives in slot 0. For a genotype string beginning "XXAa", this call
            // removes the first two characters and inserts "XY", giving "XYAa" with the rest of
            // the string unchanged.
            CambiarGenotipo("XY", 0);

            // Only the method name is stored here; the message itself is sent by the final check
            // at the end of alHacerClick.
            funcionALlamar = "RecibiendoMachoDelBoton";

        }

        // Mirror of the XY branch. It turns the XY button white and writes "XX" into slot 0,
        // selecting the female method instead.
        if (miBoton.name == "ButtonXX")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/Panel/PanelBotones/ButtonXY").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();

            CambiarGenotipo("XX", 0);

            funcionALlamar = "RecibiendoHembraDelBoton";

        }


        //Lógica de los cuernos
        if (miBoton.name == "ButtonAA")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelCuerno/PanelBotonesCuerno/ButtonAa").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelCuerno/PanelBotonesCuerno/Buttonaa").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();


            // The horn pair goes into slot 2. AA and Aa both select the same method; only aa
            // selects the other one.
            CambiarGenotipo("AA", 2);

            funcionALlamar = "RecibiendoCuernoNoDelBoton";

        }

        // The three horn buttons form a group: whichever is clicked turns green and the other two
        // are reset to white.
        if (miBoton.name == "ButtonAa")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelCuerno/PanelBotonesCuerno/ButtonAA").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelCuerno/PanelBotonesCuerno/Buttonaa").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();


            CambiarGenotipo("Aa", 2);

            funcionALlamar = "RecibiendoCuernoNoDelBoton";
        }

        // For the recessive pair aa, the other horn method name is chosen.
        if (miBoton.name == "Buttonaa")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelCuerno/PanelBotonesCuerno/ButtonAA").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelCuerno/PanelBotonesCuerno/ButtonAa").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();


            CambiarGenotipo("aa", 2);

            funcionALlamar = "RecibiendoCuernoSiDelBoton";
        }

        //Lógica de la miopía

        if (miBoton.name == "ButtonBB")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelMiope/PanelBotonesMiope/ButtonBb").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelMiope/PanelBotonesMiope/Buttonbb").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();


            // The myopia pair goes into slot 4. BB and Bb map to the same method, while bb maps to
            // the other.
            CambiarGenotipo("BB", 4);

            funcionALlamar = "RecibiendoMiopeSiDelBoton";
        }

        if (miBoton.name == "ButtonBb")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelMiope/PanelBotonesMiope/ButtonBB").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelMiope/PanelBotonesMiope/Buttonbb").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();

            CambiarGenotipo("Bb", 4);

            funcionALlamar = "RecibiendoMiopeSiDelBoton";

        }

        // Recessive myopia pair. It writes "bb" to slot 4 and chooses the other myopia method.
        if (miBoton.name == "Buttonbb")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelMiope/PanelBotonesMiope/ButtonBB").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelMiope/PanelBotonesMiope/ButtonBb").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();

            CambiarGenotipo("bb", 4);

            funcionALlamar = "RecibiendoMiopeNoDelBoton";

        }

        //Lógica del pecho
        if (miBoton.name == "ButtonKK")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelPecho/PanelBotonesPecho/ButtonKQ").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelPecho/PanelBotonesPecho/ButtonQQ").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();


            // The chest pair goes into slot 6. KK selects the method ending in R, KQ the one
            // ending in N, and QQ the one ending in A.
            CambiarGenotipo("KK", 6);

            funcionALlamar = "RecibiendoColorPechoRDelBoton";

        }


        if (miBoton.name == "ButtonKK")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelPecho/PanelBotonesPecho/ButtonKQ").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelPecho/PanelBotonesPecho/ButtonQQ").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();


            CambiarGenotipo("KK", 6);

            funcionALlamar = "RecibiendoColorPechoRDelBoton";


        }

        // Mixed chest pair. It resets KK and QQ, then writes "KQ".
        if (miBoton.name == "ButtonKQ")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelPecho/PanelBotonesPecho/ButtonKK").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelPecho/PanelBotonesPecho/ButtonQQ").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();


            CambiarGenotipo("KQ", 6);

            funcionALlamar = "RecibiendoColorPechoNDelBoton";


        }


        // QQ resets the KQ and KK buttons and writes "QQ" into slot 6.
        if (miBoton.name == "ButtonQQ")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelPecho/PanelBotonesPecho/ButtonKQ").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelPecho/PanelBotonesPecho/ButtonKK").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();


            CambiarGenotipo("QQ", 6);

            funcionALlamar = "RecibiendoColorPechoADelBoton";

        }

        //Lógica de los cuernos laterales
        if (miBoton.name == "ButtonCC")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonCc").GetComponent<Button>();
            // The same variable is reused for the second sibling; the first sibling's colors were
            // already assigned on the line above, so overwriting the reference loses nothing.
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/Buttoncc").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();


            // The side-horn pair goes into slot 8. CC and Cc select the same method; cc selects
            // the other.
            CambiarGenotipo("CC", 8);

            // Side-horn branches also call SendMessage inside the block, right after choosing the
            // method name.
            funcionALlamar = "RecibiendoCuerLateSiDelBoton";


            //SendMessage hacia el Mendelio de la madre
            destino.GetComponent<EstableceCaracteristicasMendelioExperMadreCruzLibre>().SendMessage(funcionALlamar);
        }

        // Mixed side-horn pair. It resets CC and cc, writes "Cc", and uses the same method as CC.
        if (miBoton.name == "ButtonCc")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonCC").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/Buttoncc").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();

            CambiarGenotipo("Cc", 8);
            funcionALlamar = "RecibiendoCuerLateSiDelBoton";

            //SendMessage hacia el Mendelio de la madre
            destino.GetComponent<EstableceCaracteristicasMendelioExperMadreCruzLibre>().SendMessage(funcionALlamar);

        }

        // The recessive side-horn pair writes "cc" and selects the method ending in No.
        if (miBoton.name == "Buttoncc")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonCC").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonCc").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();

            CambiarGenotipo("cc", 8);
            funcionALlamar = "RecibiendoCuerLateNoDelBoton";

            //SendMessage hacia el Mendelio de la madre
            destino.GetComponent<EstableceCaracteristicasMendelioExperMadreCruzLibre>().SendMessage(funcionALlamar);


        }

        // ButtonC_ and Buttonc_ form their own pair. Each resets only the other, so the CC, Cc and
        // cc buttons keep whatever colors they had.
        if (miBoton.name == "ButtonC_")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/Buttonc_").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();



            // Writes a pair whose second character is the digit 0 into the same slot 8 used by CC,
            // Cc and cc. This keeps the slot two characters wide.
            CambiarGenotipo("C0", 8);
            funcionALlamar = "RecibiendoCuerLateSiDelBoton";

            //SendMessage hacia el Mendelio de la madre
            destino.GetComponent<EstableceCaracteristicasMendelioExperMadreCruzLibre>().SendMessage(funcionALlamar);

        }

        if (miBoton.name == "Buttonc_")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonC_").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();


            // Same shape as the C_ branch, with a lowercase first letter. It selects the method
            // ending in No.
            CambiarGenotipo("c0", 8);
            funcionALlamar = "RecibiendoCuerLateNoDelBoton";

            //SendMessage hacia el Mendelio de la madre
            destino.GetComponent<EstableceCaracteristicasMendelioExperMadreCruzLibre>().SendMessage(funcionALlamar);

        }

        //Lógica de las alas
        if (miBoton.name == "Buttonww")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelAlas/PanelBotonesAlas/ButtonWw").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelAlas/PanelBotonesAlas/ButtonWW").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();

            // The wing pair goes into slot 10. ww selects the method ending in Si, Ww the one
            // ending in No, and WW the one ending in Muerto.
            CambiarGenotipo("ww", 10);
            funcionALlamar = "RecibiendoAlasSiDelBoton";
        }

        if (miBoton.name == "ButtonWw")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelAlas/PanelBotonesAlas/ButtonWW").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelAlas/PanelBotonesAlas/Buttonww").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();

            CambiarGenotipo("Ww", 10);
            funcionALlamar = "RecibiendoAlasNoDelBoton";


        }

        // WW is the only button painted with ponerRojo instead of ponerVerde.
        if (miBoton.name == "ButtonWW")
        {
            //Establece color rojo a este botón
            miBoton.GetComponent<Button>().colors = ponerRojo();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelAlas/PanelBotonesAlas/ButtonWw").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelAlas/PanelBotonesAlas/Buttonww").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();

            // This writes "WW" into slot 10 like the other wing branches; only the button color
            // and the chosen method differ.
            CambiarGenotipo("WW", 10);
            funcionALlamar = "RecibiendoAlasMuertoDelBoton";

        }

        //Lógica del rabo
        if (miBoton.name == "ButtonRR")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelRabo/PanelBotonesRabo/ButtonRr").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelRabo/PanelBotonesRabo/Buttonrr").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();


            // The tail pair goes into slot 12. The RR and Rr branches send two messages by literal
            // name instead of setting funcionALlamar.
            CambiarGenotipo("RR", 12);


            //SendMessage hacia el Mendelio de la madre
            destino.GetComponent<EstableceCaracteristicasMendelioExperMadreCruzLibre>().SendMessage("RecibiendoRaboCorazonDelBoton");
            // Right after the tail message, the incisor message ending in No is sent, because with
            // an uppercase R in the tail slot the incisor branches below also choose No.
            destino.GetComponent<EstableceCaracteristicasMendelioExperMadreCruzLibre>().SendMessage("RecibiendoIncisivosNoDelBoton");

        }

        // Mixed tail pair. Its behavior is identical to RR apart from the pair written.
        if (miBoton.name == "ButtonRr")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelRabo/PanelBotonesRabo/ButtonRR").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelRabo/PanelBotonesRabo/Buttonrr").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();


            CambiarGenotipo("Rr", 12);



            //SendMessage hacia el Mendelio de la madre
            destino.GetComponent<EstableceCaracteristicasMendelioExperMadreCruzLibre>().SendMessage("RecibiendoRaboCorazonDelBoton");
            destino.GetComponent<EstableceCaracteristicasMendelioExperMadreCruzLibre>().SendMessage("RecibiendoIncisivosNoDelBoton");


        }

        // For the recessive tail pair, the thin-tail message is sent directly. The incisor message
        // is then decided from the incisor slot and sent by the final check.
        if (miBoton.name == "Buttonrr")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelRabo/PanelBotonesRabo/ButtonRr").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelRabo/PanelBotonesRabo/ButtonRR").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();


            // This runs before the test below, so slot 12 already reads "rr" when the incisor slot
            // is inspected.
            CambiarGenotipo("rr", 12);

            //SendMessage hacia el Mendelio de la madre
            destino.GetComponent<EstableceCaracteristicasMendelioExperMadreCruzLibre>().SendMessage("RecibiendoRaboFinoDelBoton");
            // Substring(14, 2) reads the incisor slot, which requires the string to have at least
            // 16 characters. Example: with slot 14 holding "Ii", the slot contains 'I' and the Si
            // method is chosen. With "ii" the No method is chosen.
            if (VariablesEstaticas.genotipoMadreCruzLibre.Substring(14, 2).Contains("I"))
            {
                funcionALlamar = "RecibiendoIncisivosSiDelBoton";
            }
            else
            {
                funcionALlamar = "RecibiendoIncisivosNoDelBoton";
            }

        }

        //Lógica de los incisivos
        if (miBoton.name == "ButtonII")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelIncisivos/PanelBotonesIncisivos/ButtonIi").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelIncisivos/PanelBotonesIncisivos/Buttonii").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();


            // The incisor pair goes into slot 14.
            CambiarGenotipo("II", 14);

            // Contains scans the whole string for an uppercase R. Among the pairs this script
            // writes, only RR and Rr in the tail slot contain one. Example: tail "Rr" gives No;
            // tail "rr" gives Si. Together with the rr branch, incisors are reported only with an
            // rr tail and at least one I.
            if (VariablesEstaticas.genotipoMadreCruzLibre.Contains("R"))
            {
                funcionALlamar = "RecibiendoIncisivosNoDelBoton";
            }
            else
            {
                funcionALlamar = "RecibiendoIncisivosSiDelBoton";
            }

        }

        if (miBoton.name == "ButtonIi")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelIncisivos/PanelBotonesIncisivos/ButtonII").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelIncisivos/PanelBotonesIncisivos/Buttonii").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();


            CambiarGenotipo("Ii", 14);


            // Same tail test as the II branch, checked after "Ii" has been written to slot 14.
            if (VariablesEstaticas.genotipoMadreCruzLibre.Contains("R"))
            {
                funcionALlamar = "RecibiendoIncisivosNoDelBoton";
            }
            else
            {
                funcionALlamar = "RecibiendoIncisivosSiDelBoton";
            }

        }

        // With no uppercase I, the incisor method ending in No is chosen regardless of the tail
        // slot.
        if (miBoton.name == "Buttonii")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelIncisivos/PanelBotonesIncisivos/ButtonII").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelIncisivos/PanelBotonesIncisivos/ButtonIi").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();


            CambiarGenotipo("ii", 14);

            funcionALlamar = "RecibiendoIncisivosNoDelBoton";

        }

        //Lógica del color de ojos
        if (miBoton.name == "ButtonZZ")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonLL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();

            // The eye-color pair goes into slot 16. This group has six buttons, so the five
            // siblings are reset one after another through otroBoton1.
            CambiarGenotipo("ZZ", 16);
            // ZZ, ZV and ZL all select the method ending in Az. VV and VL select the one ending in
            // Ve, and LL selects its own name.
            funcionALlamar = "RecibiendoColorOjosAzDelBoton";

        }

        if (miBoton.name == "ButtonZV")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZZ").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonLL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();

            // Mixed pair with a Z. It writes "ZV" and shares the ZZ method name.
            CambiarGenotipo("ZV", 16);
            funcionALlamar = "RecibiendoColorOjosAzDelBoton";


        }

        if (miBoton.name == "ButtonZL")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZZ").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonLL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();

            // Like ZV, this branch writes its pair into slot 16 and keeps the ZZ method name.
            CambiarGenotipo("ZL", 16);
            funcionALlamar = "RecibiendoColorOjosAzDelBoton";

        }


        if (miBoton.name == "ButtonVV")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZZ").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonLL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();

            // VV and VL both select the method name ending in Ve.
            CambiarGenotipo("VV", 16);

            funcionALlamar = "RecibiendoColorOjosVeDelBoton";
        }

        if (miBoton.name == "ButtonVL")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZZ").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonLL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();


            // VL resets the ZZ, ZV, ZL, VV and LL buttons, then writes "VL".
            CambiarGenotipo("VL", 16);

            funcionALlamar = "RecibiendoColorOjosVeDelBoton";
        }

        if (miBoton.name == "ButtonLL")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZZ").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVV").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVL").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();


            CambiarGenotipo("LL", 16);

            // SendMessage matches method names exactly, so this literal has to match the
            // receiver's method name character for character.
            funcionALlamar = "RecibiendoCColorOjosAmDelBoton";
        }

        //Lógica de la forma de los ojos
        if (miBoton.name == "ButtonFF")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelFormaOjos/PanelBotonesFormaOjos/ButtonFf").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelFormaOjos/PanelBotonesFormaOjos/Buttonff").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();

            // The eye-shape pair goes into slot 18. FF and Ff select the method ending in G; ff
            // selects the one ending in R.
            CambiarGenotipo("FF", 18);

            funcionALlamar = "RecibiendoFormaOjosGDelBoton";
        }

        if (miBoton.name == "ButtonFf")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelFormaOjos/PanelBotonesFormaOjos/ButtonFF").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelFormaOjos/PanelBotonesFormaOjos/Buttonff").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();

            CambiarGenotipo("Ff", 18);
            funcionALlamar = "RecibiendoFormaOjosGDelBoton";



        }

        // The recessive eye-shape pair resets Ff and FF and writes "ff".
        if (miBoton.name == "Buttonff")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelFormaOjos/PanelBotonesFormaOjos/ButtonFf").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelFormaOjos/PanelBotonesFormaOjos/ButtonFF").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();

            CambiarGenotipo("ff", 18);

            funcionALlamar = "RecibiendoFormaOjosRDelBoton";

        }

        //Lógica de las garras
        if (miBoton.name == "ButtonGG")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelGarras/PanelBotonesGarras/ButtonGg").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelGarras/PanelBotonesGarras/Buttongg").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();


            // The claw pair goes into slot 20. GG and Gg select the method ending in Si; gg
            // selects the one ending in No.
            CambiarGenotipo("GG", 20);

            funcionALlamar = "RecibiendoGarrasSiDelBoton";

        }


        if (miBoton.name == "ButtonGg")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelGarras/PanelBotonesGarras/ButtonGG").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelGarras/PanelBotonesGarras/Buttongg").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();


            CambiarGenotipo("Gg", 20);

            funcionALlamar = "RecibiendoGarrasSiDelBoton";

        }

        // The recessive claw pair writes "gg" and selects the No method.
        if (miBoton.name == "Buttongg")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelGarras/PanelBotonesGarras/ButtonGg").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelGarras/PanelBotonesGarras/ButtonGG").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();


            CambiarGenotipo("gg", 20);
            funcionALlamar = "RecibiendoGarrasNoDelBoton";


        }

        //Lógica de la longitud del cuerno 1
        if (miBoton.name == "ButtonMM")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelAlturaCuerno1/PanelBotonesAlturaCuerno1/ButtonMm").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelAlturaCuerno1/PanelBotonesAlturaCuerno1/Buttonmm").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();

            // The first horn-length pair goes into slot 22. The method name is built from a count
            // rather than picked from a fixed list.
            CambiarGenotipo("MM", 22);


            // The count is taken after CambiarGenotipo, so it includes the pair just written.
            // Example: writing "MM" while slot 24 holds "Nn" counts 2 + 1 = 3, giving
            // "RecibiendoLongCuerno3DelBoton".
            funcionALlamar = "RecibiendoLongCuerno" + ContarEmesYEnesEnGenotipo().ToString() + "DelBoton";


        }

        if (miBoton.name == "ButtonMm")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelAlturaCuerno1/PanelBotonesAlturaCuerno1/ButtonMM").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelAlturaCuerno1/PanelBotonesAlturaCuerno1/Buttonmm").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();



            CambiarGenotipo("Mm", 22);

            // Same construction. For example, "Mm" with slot 24 "nn" counts 1 and sends the method
            // with 1 in its name.
            funcionALlamar = "RecibiendoLongCuerno" + ContarEmesYEnesEnGenotipo().ToString() + "DelBoton";
        }

        if (miBoton.name == "Buttonmm")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelAlturaCuerno1/PanelBotonesAlturaCuerno1/ButtonMm").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelAlturaCuerno1/PanelBotonesAlturaCuerno1/ButtonMM").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
		
		
			// The recessive pair adds no uppercase M. With slot 24 "NN" the count is 2.
			CambiarGenotipo("mm", 22);

			funcionALlamar = "RecibiendoLongCuerno" + ContarEmesYEnesEnGenotipo().ToString() + "DelBoton";
        }

        //Lógica de la longitud del cuerno 2

        if (miBoton.name == "ButtonNN")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelAlturaCuerno2/PanelBotonesAlturaCuerno2/ButtonNn").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelAlturaCuerno2/PanelBotonesAlturaCuerno2/Buttonnn").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();

	
            // The second horn-length pair goes into slot 24. One count covers both slots, so MM
            // with nn and mm with NN both give 2 and send the same message.
            CambiarGenotipo("NN", 24);

            funcionALlamar = "RecibiendoLongCuerno" + ContarEmesYEnesEnGenotipo().ToString() + "DelBoton";


        }

        if (miBoton.name == "ButtonNn")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelAlturaCuerno2/PanelBotonesAlturaCuerno2/ButtonNN").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelAlturaCuerno2/PanelBotonesAlturaCuerno2/Buttonnn").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();


            // Writes "Nn" into slot 24 before the count is taken, so the new pair contributes 1.
            CambiarGenotipo("Nn", 24);

            funcionALlamar = "RecibiendoLongCuerno" + ContarEmesYEnesEnGenotipo().ToString() + "DelBoton";

			funcionALlamar = "RecibiendoLongCuerno" + ContarEmesYEnesEnGenotipo().ToString() + "DelBoton";
        }

        if (miBoton.name == "Buttonnn")
        {
            //Establece color verde a este botón
            miBoton.GetComponent<Button>().colors = ponerVerde();

            //Pone color blanco a otro botón
            otroBoton1 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelAlturaCuerno2/PanelBotonesAlturaCuerno2/ButtonNn").GetComponent<Button>();
            otroBoton2 = GameObject.Find("Hoja312(Clone)/CanvasGenotipoM/PanelControles/PanelAlturaCuerno2/PanelBotonesAlturaCuerno2/ButtonNN").GetComponent<Button>();
            otroBoton1.GetComponent<Button>().colors = ponerBlanco();
            otroBoton2.GetComponent<Button>().colors = ponerBlanco();
		
		
			// With "nn" here, the count depends only on the M slot. For example, "mm" with "nn"
			// gives 0, so the name has 0 in it.
			CambiarGenotipo("nn", 24);

			funcionALlamar = "RecibiendoLongCuerno" + ContarEmesYEnesEnGenotipo().ToString() + "DelBoton";
        }
		
		
		// This sends whatever name the field holds. The field starts as null, so a click that
		// reaches this line before any branch has ever set it sends nothing. SendMessage reaches
		// every MonoBehaviour on destino that has a method with that name. If destino lacks the
		// EstableceCaracteristicasMendelioExperMadreCruzLibre component, the lookup gives no
		// component and the call fails.
		if(funcionALlamar != null)
		{
			//SendMessage hacia el Mendelio de la madre
            destino.GetComponent<EstableceCaracteristicasMendelioExperMadreCruzLibre>().SendMessage(funcionALlamar);
        }


    }

    //Aquí deben estar los ColorBlocks
    ColorBlock ponerVerde()
    {
        // The light green (0.5, 1, 0.5) is fully opaque. Using the same color for normal, pressed
        // and highlighted makes the selected button look the same under hover and press.
        miColorBlock.pressedColor = new Color(0.5f, 1, 0.5f, 1);
        miColorBlock.normalColor = new Color(0.5f, 1, 0.5f, 1);
        miColorBlock.highlightedColor = new Color(0.5f, 1, 0.5f, 1);

        // Returns a copy of the shared struct with these three colors applied.
        return miColorBlock;
    }

    ColorBlock ponerBlanco()
    {

        // White is also used for all three states, so an unselected button does not change color
        // on hover or press.
        miColorBlock.pressedColor = Color.white;
        miColorBlock.normalColor = Color.white;
        miColorBlock.highlightedColor = Color.white;

        return miColorBlock;
    } 
	
	ColorBlock ponerRojo()
    {
        // Pure red at half alpha, applied the same way to all three states. The next ponerVerde or
        // ponerBlanco call overwrites these three fields of the shared block, including the alpha.
        miColorBlock.pressedColor = new Color(1, 0,0, 0.5f);
        miColorBlock.normalColor = new Color(1, 0,0, 0.5f);
        miColorBlock.highlightedColor = new Color(1, 0,0, 0.5f);

        return miColorBlock;

    }

    /// <summary>
    /// Replaces the two-character slot starting at posicionSubcadena with entraCadena, then
    /// refreshes the label. The slot must lie inside the string (posicionSubcadena + 2 no greater
    /// than its length), or Remove throws ArgumentOutOfRangeException. Every caller passes a
    /// two-character pair, which keeps all later slot offsets aligned. Example: "XYAaBb" with
    /// ("aa", 2) becomes "XYaaBb".
    /// </summary>
    void CambiarGenotipo(string entraCadena, int posicionSubcadena)
    {
        // Strings are immutable, so Remove returns a new string that must be stored back before
        // Insert can work on it.
        VariablesEstaticas.genotipoMadreCruzLibre = VariablesEstaticas.genotipoMadreCruzLibre.Remove(posicionSubcadena, 2);
        // Insert at the same offset puts the new pair exactly where the old one was removed.
        VariablesEstaticas.genotipoMadreCruzLibre = VariablesEstaticas.genotipoMadreCruzLibre.Insert(posicionSubcadena, entraCadena);
        // The label is the field found at the start of alHacerClick; called at any other time
        // before it is set, this line would throw.
        textoGTMadreGO.text = VariablesEstaticas.genotipoMadreCruzLibre;

    }

    /// <summary>
    /// Counts the uppercase M and N characters in the whole genotype string; lowercase m and n are
    /// ignored. The pairs this script writes into slots 22 and 24 give a result from 0 to 4. The
    /// result forms the digit in the horn-length method name.
    /// </summary>
    int ContarEmesYEnesEnGenotipo()
    {
        // Starts at zero, so a string with no uppercase M or N gives 0.
        int resultado = 0;


        // Scans every character rather than only slots 22 to 25, so an M or N anywhere else in the
        // string also counts.
        for (int i = 0; i < VariablesEstaticas.genotipoMadreCruzLibre.Length; i++)
        {
            // The comparison is case-sensitive: for slot 22 "Mm", only the first character counts.
            if (VariablesEstaticas.genotipoMadreCruzLibre[i] == 'M' || VariablesEstaticas.genotipoMadreCruzLibre[i] == 'N')
            {
                resultado++;
            }
        }


        // For a genotype whose slots 22 and 24 hold "Mm" and "NN", the result is 3.
        return resultado;


    }





}
