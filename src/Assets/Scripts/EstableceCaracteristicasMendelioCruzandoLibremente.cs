/*
 * Builds one offspring of a free cross. For its own numbered model it draws one letter from each
 * parent for each of 13 two-letter characters, with two characters tied to earlier ones. It stores
 * the pairs in shared static tables, turns them into traits, and shows those traits by toggling
 * child objects, swapping textures and setting blend-shape weights. Start does all of this once
 * per offspring, and offspring number 9 also calls HacerRecuento. Depending on EstoyEnLey,
 * HacerRecuento may first have CreaMatricesDeFenotiposYGenotipos normalize every row of Genot and
 * tally the classes. It then writes class names and counts into four panel texts. The counts are
 * added to static totals, so they build up across calls.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One copy of this component runs per offspring model. Each copy writes only its own row of the
/// shared genotype tables and its own model's objects; the panel texts are written only by the copy
/// whose number is 9.
/// </summary>
public class EstableceCaracteristicasMendelioCruzandoLibremente : MonoBehaviour {


    /// <summary>
    /// Start overwrites any inspector value with ContadorHijos - 1. The result selects the row of
    /// Genot and genotipoTotalHijo, the Mendelito name prefix used in every Find, and, when it
    /// equals 9, whether the count runs.
    /// </summary>
    public int soyElNumero;		// será un número de 0 a 9 (los mendelitos de debajo de cada mundo. Este número identifica cada uno de los mendelitos)
    public int borraresta;		// no se usa

    //////////////////////////////////////
    //VARIABLES PARA MENDELIO VIVO
    //////////////////////////////////////
    GameObject ObjetoGlobal;
    /// <summary>
    /// Collar and Pajarita are always set to opposite states from the sex, Cuerno follows the horn
    /// trait, and Gafas follows the myopia trait.
    /// </summary>
    GameObject ObjetoCollar;
    GameObject ObjetoCuerno;				
    GameObject ObjetoPajarita;
    /// <summary>
    /// Found by the same path as ObjetoGlobal and ObjetoCuerpo1. Start takes its Renderer and puts
    /// the chest-colour texture on it.
    /// </summary>
    GameObject ObjetoTiger;					// en realidad es el objeto encargado de cambiar el mendelito de hembra a macho
    GameObject ObjetoGafas;

    /// <summary>
    /// Exactly one of these three is applied as the body's main texture, chosen by the chest
    /// colour: KK red, QQ yellow, the mixed pair orange.
    /// </summary>
    public Texture texturaAmarilla, texturaNaranja, texturaRoja;
    /// <summary>
    /// Six textures, one for each combination of the three eye colours and the two eye shapes; the
    /// eye branch in Start picks exactly one.
    /// </summary>
    public Texture texturaOjoAzulRedondo, texturaOjoVerdeRedondo, texturaOjoAmarilloRedondo, texturaOjoAzulGato, texturaOjoVerdeGato, texturaOjoAmarilloGato;

    /// <summary>
    /// Start writes blend shape 6 for horn length and shapes 7, 8 and 9 for the side horns; the
    /// indexes must match the mesh's blend-shape order.
    /// </summary>
    public SkinnedMeshRenderer BlendShapes;         // para poder usar los blendShapes en el script
    [Range(0f, 100f)]
    public float[] blendShapes;                     // para poder usar los blendShapes en el script

    /// <summary>
    /// Wings are shown by scale rather than by activation: full scale for ConAlas, a tenth for
    /// SinAlas.
    /// </summary>
    GameObject ObjetoAlaL;					// alas izquierda
    GameObject ObjetoAlaD;					// alas derecha
    GameObject ObjetoRabo;					// rabo fino/corazón
    GameObject ObjetoOjoDragon;				// objeto que contiene la textura
    GameObject ObjetoGarraDelanteL;			// garra izquiera delantera
    GameObject ObjetoGarraDelanteR;			// garra derecha delantera
    GameObject ObjetoGarraAtrasL;			// garra izquiera trasera
    GameObject ObjetoGarraAtrasR;			// garra derecha trasera
    /// <summary>
    /// Both body objects are deactivated together only when the wing trait is Muerto, which hides
    /// the living model so the tomb can stand in for it.
    /// </summary>
    GameObject ObjetoCuerpo1;				// para ocultar el cuerpo del tigger está parte
    GameObject ObjetoCuerpo2;               // para ocultar el cuerpo del tigger está parte
    /// <summary>
    /// Active only when the incisor trait is ConIncisivos, which Start allows only for a thin tail.
    /// </summary>
    GameObject ObjetoDientes;

    /// <summary>
    /// Any inspector value is replaced in Start by a Find under this model. GameObject.Find returns
    /// null for an inactive or absent object, so every later use is guarded by a null check.
    /// </summary>
    public GameObject ObjetoTumba;                 // tumba para poder poner el mendelito muerto
    /// <summary>
    /// Written only when EstoyEnLey is 0, with one or two of this offspring's pairs exactly as
    /// drawn.
    /// </summary>
    public TextMesh textoSobreCuernosGO;          // es el texto 3d que hay encima de los cuernos


    //////////////////////////////////////
    //VARIABLES PARA TEXTO EN PANEL
    //////////////////////////////////////
    Text miTextoParaTextoGenotipos;
    /// <summary>
    /// The four panel texts are looked up by every offspring but written only in HacerRecuento.
    /// Names go in one text and their counts, one per line in the same order, go in the paired
    /// text.
    /// </summary>
    Text miTextoParaNumCadaGenotipo;

    Text miTextoParaTextoFenotipos;
    Text miTextoParaNumCadaFenotipo;



    //////////////////////////////////////
    //VARIABLES TRANSFORM DE LOS OBJETOS
    //////////////////////////////////////
    public Transform Situacion;			// pendiente no creo que se use


    /// <summary>
    /// Hembra only for the pair "XX"; "XY", and "YX" before it is normalized, both give Macho.
    /// </summary>
    public enum SexoMendelio { Macho, Hembra }
    public SexoMendelio miSexoMendelio;

    /// <summary>
    /// ConCuerno only for "aa"; any A allele in pair 1 gives SinCuerno.
    /// </summary>
    public enum PresenciaCuerno { SinCuerno, ConCuerno }
    public PresenciaCuerno miPresenciaCuerno;

    /// <summary>
    /// NoMiope only for "bb"; any B allele in pair 2 gives glasses.
    /// </summary>
    public enum Miopia { SiMiope, NoMiope }
    public Miopia miMiopia;

    /// <summary>
    /// Pair 3 has three outcomes: "KK" gives Rojo, "QQ" gives Amarillo, and the mixed pair in
    /// either order falls to Naranja.
    /// </summary>
    public enum ColorPecho { Amarillo, Naranja, Rojo }
    public ColorPecho miColorPecho;

    /// <summary>
    /// Sin3CuernosLaterales for "cc" and for a single c paired with 0; every other pair of
    /// character 4 keeps the side horns.
    /// </summary>
    public enum CuernosLaterales { Con3CuernosLaterales, Sin3CuernosLaterales }
    public CuernosLaterales miCuernosLaterales;

    /// <summary>
    /// Pair 5 maps "ww" to ConAlas and the mixed pair to SinAlas. Any other pair, in practice "WW",
    /// gives Muerto, which swaps the model for the tomb.
    /// </summary>
    public enum PresenciaAlas { ConAlas, SinAlas, Muerto }
    public PresenciaAlas miPresenciaAlas;

    /// <summary>
    /// RaboFino only for "rr"; any R allele gives the heart tail object.
    /// </summary>
    public enum FormaRabo { RaboFino, RaboCorazon }
    public FormaRabo miFormaRabo;

    /// <summary>
    /// "LL" gives yellow; "VV", or V with L, gives green; anything else, such as a pair with Z,
    /// gives blue.
    /// </summary>
    public enum ColorOjos { OjoAzul, OjoVerde, OjoAmarillo }
    public ColorOjos miColorOjos;

    /// <summary>
    /// OjoRedondo only for "ff"; any F allele gives the cat-eye textures.
    /// </summary>
    public enum FormaOjos { OjoGato, OjoRedondo }
    public FormaOjos miFormaOjos;

    /// <summary>
    /// SinGarras only for "gg"; any G allele turns on all four claw objects.
    /// </summary>
    public enum PresenciaGarras { ConGarras, SinGarras }
    public PresenciaGarras miPresenciaGarras;

    /// <summary>
    /// The index equals the count of capital M and N letters across pairs 11 and 12, from 0 to 4.
    /// Start turns it into a blend-shape weight.
    /// </summary>
    public enum LongitudCuernos { Cuerno0, Cuerno1, Cuerno2, Cuerno3, Cuerno4 }
    public LongitudCuernos miLongitudCuernos;
    
    public enum PresenciaIncisivos { SinIncisivos, ConIncisivos }
    public PresenciaIncisivos miPresenciaIncisivos;
    

    public string sexoCapturadoDeLosBotones;        // esta variable la usan algunos scripts. NO RECUERDO PARA QUÉ USA

    public string Movimiento = "SiEstatico";
    /// <summary>
    /// The default is discarded. Start rebuilds it as 13 concatenated pairs (26 letters) and copies
    /// it into genotipoTotalHijo for this offspring.
    /// </summary>
    public string GenotipoTotal = "XYAABBKKCCWWRRIIBBFFGGMMNN";
    /// <summary>
    /// String index, 18 or 19, of the letter each parent gave for pair 9. The pair-10 linkage step
    /// adds 2 to it to read the same slot of pair 10.
    /// </summary>
    public int elegidoEn9P;
    public int elegidoEn9M;
    /// <summary>
    /// String index, 0 or 1, of the letter each parent gave for the sex pair. Pair 4 always reads
    /// that slot plus 8.
    /// </summary>
    public int elegidoEn0P;
    public int elegidoEn0M;
    
    




    /// <summary>
    /// Unity calls Start once. It locates this offspring's objects, draws the genotype, stores it,
    /// triggers the shared count when this is number 9, and then derives and displays every trait.
    /// The draw must finish before the count and the trait checks because both read Genot.
    /// </summary>
    void Start() {

        soyElNumero = VariablesEstaticas.ContadorHijos - 1;		//contador de hijos empieza en uno pero numerando los hijos
                                                                //en unity empiezan en soyElNumero = 0.

        //////////////////////////////////////
        //REFERENCIAS PARA TEXTO EN PANEL
        //////////////////////////////////////
        miTextoParaTextoGenotipos = GameObject.Find("Hoja313(Clone)/CanvasSimu3/PanelInfo/TextoGenotipos").GetComponent<Text>();
        // The panel must exist as an active Hoja313(Clone) instance when this runs. Otherwise Find
        // returns null and GetComponent cannot be called on it.
        miTextoParaNumCadaGenotipo = GameObject.Find("Hoja313(Clone)/CanvasSimu3/PanelInfo/NumCadaGenotipo").GetComponent<Text>();
        miTextoParaTextoFenotipos = GameObject.Find("Hoja313(Clone)/CanvasSimu3/PanelInfo/TextoFenotipos").GetComponent<Text>();
        miTextoParaNumCadaFenotipo = GameObject.Find("Hoja313(Clone)/CanvasSimu3/PanelInfo/NumCadaFenotipo").GetComponent<Text>();


        //////////////////////////////////////
        //REFERENCIAS PARA EL MENDELITO VIVO
        //////////////////////////////////////
        ObjetoGlobal = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/TigerDrago");
        // Every path starts with Mendelito plus soyElNumero, so each copy binds only to its own
        // model's bones. The objects must be active at Start because Find skips inactive ones.
        ObjetoCollar = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/Neck/Neck1/Collar");
        ObjetoPajarita = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/Neck/Neck1/Pajarita");
        ObjetoCuerno = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/cuerno_v2");
        ObjetoGafas	= GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/ContieneGafas");

        // Same object as ObjetoGlobal and ObjetoCuerpo1; three fields point at one model body.
        ObjetoTiger = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/TigerDrago");

        ObjetoAlaL = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/WingBoneL");
        ObjetoAlaD = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/WingBoneR");
        ObjetoRabo = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Tail/Tail1/Tail2/Corazon");
        ObjetoOjoDragon = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/DragonEyes"); // El objeto contiene la textura

        ObjetoGarraDelanteL = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/Neck/L Clavicle/L UpperArm/L Forearm/L Hand/L Finger0/GarraDL");
        ObjetoGarraDelanteR = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/Neck/R Clavicle/R UpperArm/R Forearm/R Hand/R Finger0/GarraDR");
        ObjetoGarraAtrasL = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/L Thigh/L Calf/L HorseLink/L Foot/GarraAL");
        ObjetoGarraAtrasR = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/R Thigh/R Calf/R HorseLink/R Foot/GarraAR");

        ObjetoDientes = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/Dientes");

        ObjetoCuerpo1 = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/TigerDrago");
        ObjetoCuerpo2 = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG");		// sólo oculta el menesh principal de la rig del UGUI	

        // May be null if the tomb is inactive in the scene; the wing branch checks for that before
        // touching it.
        ObjetoTumba = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/MendelioMuerto");



        // Reading Renderer.material later gives this renderer its own material instance, so the
        // texture swaps do not change other offspring that share the material.
        Renderer Textura_Tiger = ObjetoTiger.GetComponent<Renderer>();			// renderer con la textura de la tigreza
        Renderer Textura_OjoDragon = ObjetoOjoDragon.GetComponent<Renderer>();		// renderer con la textura de los ojos del dragoncete
        

        //////////////////////////////////////
        // HERENCIA MENDELIANA NUMÉRICA
        //////////////////////////////////////

        VariablesEstaticas.genotipoPadre = VariablesEstaticas.genotipoPadreCruzLibre;
        // Copies the free-cross parents into the shared genotipoPadre and genotipoMadre, which the
        // loop reads. Each string is read as 13 consecutive pairs, with pair i at indexes 2i and
        // 2i+1.
        VariablesEstaticas.genotipoMadre = VariablesEstaticas.genotipoMadreCruzLibre;
        // Cleared so the loop's concatenation builds only this offspring's pairs.
        GenotipoTotal = string.Empty;
        // Characters are processed in ascending order. The linkage steps depend on this: pair 0's
        // choice is saved before pair 4 uses it, and pair 9's before pair 10.
        for (int i = 0; i < 13; i++)	// 13 caracteres, cada uno con su propia pareja de letras
            {
            // The integer Random.Range excludes its maximum, so each parent gives the first or
            // second letter of pair i with equal chance; for i = 3 that is index 6 or 7.
            int numPadre = Random.Range((i * 2), (i * 2) + 2);
            int numMadre = Random.Range((i * 2), (i * 2) + 2);
            // One letter per parent; the pair is later written father first, mother second.
            string letraPadre = VariablesEstaticas.genotipoPadre.Substring(numPadre, 1);           // miramos cuál es la primera letra del mendeloso del padre
            string letraMadre = VariablesEstaticas.genotipoMadre.Substring(numMadre, 1);           // miramos cuál es la primera letra del mendeloso de la madre

            ////////////////////////////////
            // RECOMBINACIÓN CAPÍTULO 1 -- LAS ALAS SE HEREDAN LIGADAS AL RABO
            ////////////////////////////////

            if (i == 9) {

                // Saves the slots chosen for pair 9 so pair 10 can copy them when no recombination
                // happens.
                elegidoEn9P = numPadre;
                elegidoEn9M = numMadre;
                }

            // An integer from 0 to 49, drawn on every pass though only pair 10 reads it.
            int azarRecombinacion = Random.Range(0, 50);

            // Pair 10 replaces its independent draw with the letter in the same slot as pair 9
            // when the roll is at least FrecuenciaDeRecombinacion. With a value of 10, rolls 10 to
            // 49 keep the pair linked, which is 40 in 50, or 80%. Example: a father letter at
            // index 19 for pair 9 makes pair 10 read index 21.
            if (i == 10 && azarRecombinacion >= VariablesEstaticas.FrecuenciaDeRecombinacion) {

                letraPadre = VariablesEstaticas.genotipoPadre.Substring(elegidoEn9P + 2, 1);
                letraMadre = VariablesEstaticas.genotipoMadre.Substring(elegidoEn9M + 2, 1);
                }

                ////////////////////////////////
                // RECOMBINACIÓN CAPÍTULO 2 -- LOS CUERNOS LATERALES SE HEREDAN LIGADOS AL PECHO
                ////////////////////////////////

                if (i == 0) {

                // Saves the slot each parent gave for the sex pair, 0 or 1, for use by pair 4.
                elegidoEn0P = numPadre;
                elegidoEn0M = numMadre;
                }

            if (i == 4) {

                // Pair 4 always takes the letter at the sex slot plus 8, with no random roll, so
                // it never separates from the sex letter. A father who gave index 1 gives index 9;
                // a mother who gave index 0 gives index 8.
                letraPadre = VariablesEstaticas.genotipoPadre.Substring(elegidoEn0P + 8, 1);
                letraMadre = VariablesEstaticas.genotipoMadre.Substring(elegidoEn0M + 8, 1);
                }



            // Father's letter first. This order is why the normalizations below are needed.
            string nuevaLetraConcatenada = letraPadre + letraMadre;                                 // concatenamos la primera y la segunda letra

            // Puts pairs that can appear in either order into one fixed spelling, so later string
            // tests need only one form of the sex pair and of C or c paired with 0.
            if (nuevaLetraConcatenada == "YX") {
                nuevaLetraConcatenada = "XY";
                }
            if (nuevaLetraConcatenada == "0C") {
                nuevaLetraConcatenada = "C0";
                }
            if (nuevaLetraConcatenada == "0c") {
                nuevaLetraConcatenada = "c0";
                }
            // Stores this offspring's pair i in the shared table. All ten rows are read by the
            // count, which runs from offspring 9.
            VariablesEstaticas.Genot[soyElNumero, i] = nuevaLetraConcatenada;                       // y se la asignamos al genotipo para este mendelo

            //concatenamos TODAS las letras para sacar todos los caracteres en un solo genotipo
            GenotipoTotal = GenotipoTotal + VariablesEstaticas.Genot[soyElNumero, i];



            }

        //////////////////////////////////////
        // ESCRIBIMOS UN CARÁCTER SOBRE LOS CUERNOS
        //////////////////////////////////////

        if (VariablesEstaticas.EstoyEnLey == 0) {
            // A second character of -1 means only one pair is shown. The pairs appear as drawn,
            // for example "aA", because CreaMatricesDeFenotiposYGenotipos has not yet normalized
            // them.
            if (VariablesEstaticas.caracter2AMostrarEnElPanel == -1) 
               { textoSobreCuernosGO.text = VariablesEstaticas.Genot[soyElNumero, VariablesEstaticas.caracter1AMostrarEnElPanel]; }
            else
                { textoSobreCuernosGO.text = VariablesEstaticas.Genot[soyElNumero, VariablesEstaticas.caracter1AMostrarEnElPanel] + VariablesEstaticas.Genot[soyElNumero, VariablesEstaticas.caracter2AMostrarEnElPanel]; }
           }

        // Stored before any normalization, so heterozygous pairs can be in either order. The Ley 1
        // to 3 counts read this string with Substring from index 2, where pair 1 starts. The count
        // that follows runs only from offspring 9 because it reads all ten rows.
        VariablesEstaticas.genotipoTotalHijo[soyElNumero] = GenotipoTotal;      // guarda en un array una cadena de texto del
                                                                                //  tipo XYAaBbKkCcWwRrIiZzFfGgMmMmNNnn


        if (soyElNumero == 9) { HacerRecuento(); }                              // es el mendelo que contiene a todos los anteriores y por eso hacerlo una sola vez



        //////////////////////////////////////
        // SEXO
        //////////////////////////////////////
        if (VariablesEstaticas.Genot[soyElNumero, 0] == "XX") {
            // For offspring 9 under Ley 0, the count has already run and normalized this row. Each
            // check below accepts both orders of a mixed pair, so the result is the same either
            // way.
            miSexoMendelio = SexoMendelio.Hembra;
        } else {
            miSexoMendelio = SexoMendelio.Macho;
            }

        //////////////////////////////////////
        // PRESENCIA DE CUERNO
        //////////////////////////////////////

        if (VariablesEstaticas.Genot[soyElNumero, 1] == "aa") {
            miPresenciaCuerno = PresenciaCuerno.ConCuerno;
        } else {
            miPresenciaCuerno = PresenciaCuerno.SinCuerno;
            }

        ////////////////////////////////////
        // MIOPÍA
        ////////////////////////////////////

        if (VariablesEstaticas.Genot[soyElNumero, 2] == "bb") {
            miMiopia = Miopia.NoMiope;

        } else {
            miMiopia = Miopia.SiMiope;
            }

        ////////////////////////////////////
        // COLOR DE PECHO
        ////////////////////////////////////
        if (VariablesEstaticas.Genot[soyElNumero, 3] == "KK") {
            miColorPecho = ColorPecho.Rojo;
        }
        else if (VariablesEstaticas.Genot[soyElNumero, 3] == "QQ") {
            miColorPecho = ColorPecho.Amarillo;
        }
        else miColorPecho = ColorPecho.Naranja;

        ////////////////////////////////////
        // CUERNOS LATERALES
        ////////////////////////////////////
        if (VariablesEstaticas.Genot[soyElNumero, 4] == "cc" || VariablesEstaticas.Genot[soyElNumero, 4] == "c0" || VariablesEstaticas.Genot[soyElNumero, 4] == "0c") {
            // Both orders are tested even though "0c" was already rewritten to "c0" when the pair
            // was built.
            miCuernosLaterales = CuernosLaterales.Sin3CuernosLaterales;
        }
        else {
            miCuernosLaterales = CuernosLaterales.Con3CuernosLaterales;
        }

        ////////////////////////////////////
        // PRESENCIA DE ALAS
        ////////////////////////////////////
        if (VariablesEstaticas.Genot[soyElNumero, 5] == "ww") {
            // The mixed pair is tested in both orders; only "ww" and the mixed pair avoid the
            // Muerto case.
            miPresenciaAlas = PresenciaAlas.ConAlas;
        } else if (VariablesEstaticas.Genot[soyElNumero, 5] == "Ww" || VariablesEstaticas.Genot[soyElNumero, 5] == "wW") {
            miPresenciaAlas = PresenciaAlas.SinAlas;
        } else {
            miPresenciaAlas = PresenciaAlas.Muerto;
        }

        ////////////////////////////////////
        // FORMA DE RABO
        ////////////////////////////////////

        if (VariablesEstaticas.Genot[soyElNumero, 6] == "rr") {
            miFormaRabo = FormaRabo.RaboFino;
        } else {
            miFormaRabo = FormaRabo.RaboCorazon;
            }

        ////////////////////////////////////
        // PRESENCIA DE INCISIVOS
        ////////////////////////////////////
        if (VariablesEstaticas.Genot[soyElNumero, 7] == "ii") {
            // Reads the tail pair, index 6, so a non-"ii" pair gives incisors only when the tail
            // is thin.
            miPresenciaIncisivos = PresenciaIncisivos.SinIncisivos;
        } else if (VariablesEstaticas.Genot[soyElNumero, 6] == "rr") {
            miPresenciaIncisivos = PresenciaIncisivos.ConIncisivos;
        } else {
            miPresenciaIncisivos = PresenciaIncisivos.SinIncisivos;                 // sólo los de rabo fino pueden tener incisivos, en otro caso los ponemos SIN
            }


        ////////////////////////////////////
        // COLOR DE OJOS
        ////////////////////////////////////
        if (VariablesEstaticas.Genot[soyElNumero, 8] == "LL") {
            // "LL" is checked first so yellow needs both letters; a single L next to V gives
            // green, and any other mix falls to blue.
            miColorOjos = ColorOjos.OjoAmarillo;
        } else if (VariablesEstaticas.Genot[soyElNumero, 8] == "VV" || VariablesEstaticas.Genot[soyElNumero, 8] == "VL" || VariablesEstaticas.Genot[soyElNumero, 8] == "LV") {
            miColorOjos = ColorOjos.OjoVerde;
        }
        else {
            miColorOjos = ColorOjos.OjoAzul;
        }
        ////////////////////////////////////
        // FORMA DE OJOS
        ////////////////////////////////////
        if (VariablesEstaticas.Genot[soyElNumero, 9] == "ff") {
            miFormaOjos = FormaOjos.OjoRedondo;
        } else {
            miFormaOjos = FormaOjos.OjoGato;
            }

        /////////////////////////////////////
        // PRESENCIA DE GARRAS
        /////////////////////////////////////

        if (VariablesEstaticas.Genot[soyElNumero, 10] == "gg") {
            miPresenciaGarras = PresenciaGarras.SinGarras;
        } else {
            miPresenciaGarras = PresenciaGarras.ConGarras;
            }


        /////////////////////////////////////
        // LONGITUD DE CUERNOS
        /////////////////////////////////////
        int addCC = 0;          // suma las veces que hay un carácter reproducido en este mendelito
        // Counts capital letters: each capital M or N adds one. Example: "Mm" with "NN" gives 1 +
        // 2 = 3, which is Cuerno3.
        if (VariablesEstaticas.Genot[soyElNumero, 11] == "MM") {
            addCC += 1;
            addCC += 1;
            }
        else if (VariablesEstaticas.Genot[soyElNumero, 11] == "Mm" || VariablesEstaticas.Genot[soyElNumero, 11] == "mM") {
            addCC += 1;
            }
        else {
            }

        if (VariablesEstaticas.Genot[soyElNumero, 12] == "NN") {
            addCC += 1;
            addCC += 1;
            }
        else if (VariablesEstaticas.Genot[soyElNumero, 12] == "Nn" || VariablesEstaticas.Genot[soyElNumero, 12] == "nN") {
            addCC += 1;
            }
        else {
            }
        // addCC can only reach 0 to 4 from the two pairs above, which covers exactly the five
        // horn-length values.
        switch (addCC) {
            case 0:
                miLongitudCuernos = LongitudCuernos.Cuerno0;
                break;
            case 1:
                miLongitudCuernos = LongitudCuernos.Cuerno1;
                break;
            case 2:
                miLongitudCuernos = LongitudCuernos.Cuerno2;
                break;
            case 3:
                miLongitudCuernos = LongitudCuernos.Cuerno3;
                break;
            case 4:
                miLongitudCuernos = LongitudCuernos.Cuerno4;
                break;
            default:
                print("no existe esa longitud tio");
                break;
            }
        /////////////////////////////////////
        // ACCIONES EN FUNCIÓN DE LOS ESTADOS Y DE LA ESTÉTICA MENDELIANA
        /////////////////////////////////////

        //////////////////////////////
        // SEXO
        //////////////////////////////
        if (miSexoMendelio == SexoMendelio.Macho) {
            // Exactly one of the collar and the bow tie is active for any offspring.
            ObjetoCollar.SetActive(false);
            ObjetoPajarita.SetActive(true);
        }
        else {
            ObjetoCollar.SetActive(true);
            ObjetoPajarita.SetActive(false);
            }

        //////////////////////////////
        // PRESENCIA DE CUERNO
        //////////////////////////////
        if (miPresenciaCuerno == PresenciaCuerno.ConCuerno) {
            // The horn object is only toggled; its length is set separately by blend shape 6.
            ObjetoCuerno.SetActive(true);
        }
        else {
            ObjetoCuerno.SetActive(false);
            }


        ////////////////////////////////////
        // MIOPÍA
        ////////////////////////////////////
        if (miMiopia == Miopia.SiMiope) {
            // The glasses follow myopia; any B allele turns them on.
            ObjetoGafas.SetActive(true);
        }
        else {
            ObjetoGafas.SetActive(false);
            }

        ////////////////////////////////////
        // COLOR DE PECHO
        ////////////////////////////////////
        switch (miColorPecho)
        {
            // Assigning through material affects only this renderer's instance, so each offspring
            // keeps its own body colour.
            case ColorPecho.Amarillo:
                Textura_Tiger.material.mainTexture = texturaAmarilla;
                break;

            case ColorPecho.Naranja:
                Textura_Tiger.material.mainTexture = texturaNaranja;
                break;

            case ColorPecho.Rojo:
                Textura_Tiger.material.mainTexture = texturaRoja;
                break;

            default:
                Debug.Log("Ningún color conocido en el switch");
                break;
            }

        ////////////////////////////////////
        // CUERNOS LATERALES
        ////////////////////////////////////

        if (miCuernosLaterales == CuernosLaterales.Con3CuernosLaterales) {
            // Weight 0 leaves shapes 7 to 9 at the base mesh with the side horns; weight 100
            // applies them fully for offspring without side horns.
            BlendShapes.SetBlendShapeWeight(7, 0f);
            BlendShapes.SetBlendShapeWeight(8, 0f);
            BlendShapes.SetBlendShapeWeight(9, 0f);
        }
        else {
            BlendShapes.SetBlendShapeWeight(7, 100f);
            BlendShapes.SetBlendShapeWeight(8, 100f);
            BlendShapes.SetBlendShapeWeight(9, 100f);
        }

        ////////////////////////////////////
        // PRESENCIA DE ALAS
        ////////////////////////////////////
        if (miPresenciaAlas == PresenciaAlas.ConAlas) {
            // A living model needs both body objects back on and the tomb off. The wing scale is
            // then set because it stays as last written.
            ObjetoCuerpo1.SetActive(true);
            ObjetoCuerpo2.SetActive(true);
            if(ObjetoTumba != null)
                { ObjetoTumba.SetActive(false); }
            ObjetoAlaL.transform.localScale = new Vector3(1, 1, 1);
            ObjetoAlaD.transform.localScale = new Vector3(1, 1, 1);

        } else if (miPresenciaAlas == PresenciaAlas.SinAlas) {
            ObjetoCuerpo1.SetActive(true);
            ObjetoCuerpo2.SetActive(true);

            if (ObjetoTumba != null) { ObjetoTumba.SetActive(false); }
            ObjetoAlaL.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);                    // el rescalo es para generar la apariencia de que no tiene alas
            ObjetoAlaD.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
        } else {
            // For Muerto the body is hidden and the tomb shown if it was found. The wing scale is
            // left untouched because the wings are hidden with the body.
            ObjetoCuerpo1.SetActive(false);
            ObjetoCuerpo2.SetActive(false);

            if (ObjetoTumba != null) { ObjetoTumba.SetActive(true); }
            }


        ////////////////////////////////////
        // FORMA DE RABO
        ////////////////////////////////////
        if (miFormaRabo == FormaRabo.RaboCorazon) {
            // The heart tail is an extra object, so a thin tail is shown by turning it off.
            ObjetoRabo.SetActive(true);
        } else {
            ObjetoRabo.SetActive(false);
            }


        ////////////////////////////////////
        // COLOR DE OJOS Y FORMA DE OJOS
        ////////////////////////////////////

        if (miColorOjos == ColorOjos.OjoAzul && miFormaOjos == FormaOjos.OjoGato) {
            // Every combination of the three colours and two shapes has its own branch, so exactly
            // one eye texture is applied.
            Textura_OjoDragon.material.mainTexture = texturaOjoAzulGato;
        }
        else if (miColorOjos == ColorOjos.OjoAzul && miFormaOjos == FormaOjos.OjoRedondo) {
            Textura_OjoDragon.material.mainTexture = texturaOjoAzulRedondo;
        }
        else if (miColorOjos == ColorOjos.OjoVerde && miFormaOjos == FormaOjos.OjoGato) {
            Textura_OjoDragon.material.mainTexture = texturaOjoVerdeGato;
        }
        else if (miColorOjos == ColorOjos.OjoVerde && miFormaOjos == FormaOjos.OjoRedondo) {
            Textura_OjoDragon.material.mainTexture = texturaOjoVerdeRedondo;
        }
        else if (miColorOjos == ColorOjos.OjoAmarillo && miFormaOjos == FormaOjos.OjoGato) {
            Textura_OjoDragon.material.mainTexture = texturaOjoAmarilloGato;
        }
        else if (miColorOjos == ColorOjos.OjoAmarillo && miFormaOjos == FormaOjos.OjoRedondo) {
            Textura_OjoDragon.material.mainTexture = texturaOjoAmarilloRedondo;
        }
        else {
            Debug.Log("**************No he encontrado eso tio");
        }

        ////////////////////////////////////
        // PRESENCIA DE GARRAS
        ////////////////////////////////////
        if (miPresenciaGarras == PresenciaGarras.ConGarras) {
            // All four claws are switched together.
            ObjetoGarraDelanteL.SetActive(true);
            ObjetoGarraDelanteR.SetActive(true);
            ObjetoGarraAtrasL.SetActive(true);
            ObjetoGarraAtrasR.SetActive(true);
        } else {
            ObjetoGarraDelanteL.SetActive(false);
            ObjetoGarraDelanteR.SetActive(false);
            ObjetoGarraAtrasL.SetActive(false);
            ObjetoGarraAtrasR.SetActive(false);
            }


        ////////////////////////////////////
        // LONGITUD DE LOS CUERNOS
        ////////////////////////////////////

        switch (miLongitudCuernos) {
            // The weight falls by 25 for each capital allele: weight = 100 − 25 × count. Cuerno0
            // gets 100 and Cuerno3 gets 25.
            case LongitudCuernos.Cuerno0:
                BlendShapes.SetBlendShapeWeight(6, 100f);
                break;
            case LongitudCuernos.Cuerno1:
                BlendShapes.SetBlendShapeWeight(6, 75f);
                break;
            case LongitudCuernos.Cuerno2:
                BlendShapes.SetBlendShapeWeight(6, 50f);
                break;
            case LongitudCuernos.Cuerno3:
                BlendShapes.SetBlendShapeWeight(6, 25f);
                break;
            case LongitudCuernos.Cuerno4:
                BlendShapes.SetBlendShapeWeight(6, 0f);
                break;
            default:
                Debug.Log("No encuentro una longitud adecuada");
                break;
            }

        ////////////////////////////////////
        // PRESENCIA DE INCISIVOS
        ////////////////////////////////////
        if (miPresenciaIncisivos == PresenciaIncisivos.SinIncisivos) {
            // Matches the incisor trait chosen above, which already folded in the thin-tail rule.
            ObjetoDientes.SetActive(false);
        } else {
            ObjetoDientes.SetActive(true);
        }
    }


    /////////////////////////////////////
    //       función que HACE RECUENTO   //
    /////////////////////////////////////
    void HacerRecuento()
        {
        // Fills the panel for the active law. Under Ley 0 it tallies the rows and lists one or two
        // characters chosen by caracter1AMostrarEnElPanel and caracter2AMostrarEnElPanel. Under
        // Ley 1 and 2 it counts pair 1 only, and under Ley 3 it counts pairs 1 and 2. Every count
        // is added to static totals.
        if (VariablesEstaticas.EstoyEnLey == 0) // solo miramos la ley de Mendel que se corresponde con Ley = 0
            {
            // Must run first: it normalizes mixed pairs in Genot and fills FTTotalHijoTexto and
            // the official tallies that every branch below compares against or prints.
            CreaMatricesDeFenotiposYGenotipos();        // called array[10 X 14] has numeric values taking 0 as the first option of each characteristic
            string genotipo = string.Empty;             // empty string to incorporate all genotypes looked for
            string fenotipo = string.Empty;             // empty string to incorporate all expected phenotypes
            // Built in the same order as the name strings, so line n of a count text belongs to
            // line n of its name text.
            string recuentoGT = string.Empty;
            string recuentoFT = string.Empty;

            // -1 means one character. Its tallies come straight from the per-character totals
            // filled by CreaMatricesDeFenotiposYGenotipos.
            if (VariablesEstaticas.caracter2AMostrarEnElPanel == -1) // procede para el caso en el que caracter2 no exista
                {

                //////////////      //////////////      //////////////
                //////// DE UNA ENTRADA //////////      //////////////
                //////////////      //////////////      //////////////

                for (int j = 0; j < VariablesEstaticas.numeroDeElementosDeFTEnElCaracter[VariablesEstaticas.caracter1AMostrarEnElPanel]; j++) {
                    // numeroDeElementosDeFTEnElCaracter gives how many phenotype classes the
                    // character has, for example 2 for a simple dominant pair or 3 for the chest
                    // colour.
                    fenotipo += VariablesEstaticas.listaFTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, j] + "\n";
                    recuentoFT += VariablesEstaticas.recuentoDeFTOficial[VariablesEstaticas.caracter1AMostrarEnElPanel, j].ToString() + "\n";
                    }

                miTextoParaTextoFenotipos.text = fenotipo;
                miTextoParaNumCadaFenotipo.text = recuentoFT;

                // Lists the genotype classes for caracter1 with their running totals from
                // recuentoDeGTOficial.
                for (int j = 0; j < VariablesEstaticas.numeroDeElementosDeGTEnElCaracter[VariablesEstaticas.caracter1AMostrarEnElPanel]; j++)           // 2  DD + Dd --> 0, 1
                    {
                    genotipo += VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, j] + "\n";
                    recuentoGT += VariablesEstaticas.recuentoDeGTOficial[VariablesEstaticas.caracter1AMostrarEnElPanel, j].ToString() + "\n";
                    }
                miTextoParaTextoGenotipos.text = genotipo;
                miTextoParaNumCadaGenotipo.text = recuentoGT;
                }
            else if (VariablesEstaticas.caracter2AMostrarEnElPanel == 12) { // procede para el caso caracter2 en el que el caracter2 es CC (el de la longitud de los cuernos)
                
                //////////////      //////////////      //////////////
                //////// DE DOS COLUMNAS. SÓLO PARA CC //////////
                //////////////      //////////////      //////////////

                for (int j = 0; j < VariablesEstaticas.numeroDeElementosDeFTEnElCaracter[VariablesEstaticas.caracter1AMostrarEnElPanel]; j++) {
                    // Character 12 has no phenotype of its own, because its capitals are summed
                    // into character 11. So only caracter1's phenotypes are listed.
                    fenotipo += VariablesEstaticas.listaFTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, j] + "\n";
                    recuentoFT += VariablesEstaticas.recuentoDeFTOficial[VariablesEstaticas.caracter1AMostrarEnElPanel, j].ToString() + "\n";
                    }

                miTextoParaTextoFenotipos.text = fenotipo;
                miTextoParaNumCadaFenotipo.text = recuentoFT;


                // BUCLE QUE RECORRE CADA COLUMNA (SÓLO LA GRANDE, la pequeña es un número)
                int fila = 0;

                // Walks every combination of caracter1 genotype j and character 12 genotype i.
                // fila equals j times the character-12 count plus i, giving each combination a
                // fixed slot.
                for (int j = 0; j < VariablesEstaticas.numeroDeElementosDeGTEnElCaracter[VariablesEstaticas.caracter1AMostrarEnElPanel]; j++) { 
                    for (int i = 0; i < VariablesEstaticas.numeroDeElementosDeGTEnElCaracter[VariablesEstaticas.caracter2AMostrarEnElPanel]; i++) { 

                        genotipo += VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, j] + ". " + VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel, i] + "\n";
                        int coincidencias = 0;

                        // Compares each offspring's normalized pairs with the official spellings.
                        // A match needs both characters at once.
                        for (int k = 0; k < 10; k++) // Son 10 los mendelos, con todos juntos recorremos el número de genotipos diferentes para el caracter2
                            {
                            

                            if (VariablesEstaticas.Genot[k, VariablesEstaticas.caracter1AMostrarEnElPanel] == VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, j] &&
                                    VariablesEstaticas.Genot[k, VariablesEstaticas.caracter2AMostrarEnElPanel] == VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel, i]) {
                                coincidencias += 1;

                                }

                            }
                        // Adds this cross's matches to whatever the slot already holds, so the
                        // printed number is a running total.
                        VariablesEstaticas.RecuentoGenotipoDeLaFila[fila] = VariablesEstaticas.RecuentoGenotipoDeLaFila[fila] + coincidencias;
                        recuentoGT += VariablesEstaticas.RecuentoGenotipoDeLaFila[fila] + "\n";
                        fila++;
                        }
                    }
                miTextoParaTextoGenotipos.text = genotipo;
                miTextoParaNumCadaGenotipo.text = recuentoGT;
                }
            else { // *******CUALQUIER OTRA COMBINACIÓN
                    //////////////      //////////////      //////////////
                    //////// DE DOS COLUMNAS. PARA AmBOS //////////
                    //////////////      //////////////      //////////////

                for (int j = 0; j < VariablesEstaticas.numeroDeElementosDeFTEnElCaracter[VariablesEstaticas.caracter1AMostrarEnElPanel]; j++) {
                    // Every pair of phenotype classes of the two characters forms one line, for
                    // example 2 × 3 = 6 lines.
                    for (int i = 0; i < VariablesEstaticas.numeroDeElementosDeFTEnElCaracter[VariablesEstaticas.caracter2AMostrarEnElPanel]; i++) {
                        fenotipo += VariablesEstaticas.listaFTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, j] + ". " + VariablesEstaticas.listaFTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel, i] + "\n";
                        int coincidencias = 0;
                        for (int k = 0; k < 10; k++) {
                            // Matches on the phenotype text written by
                            // CreaMatricesDeFenotiposYGenotipos, so different genotypes with the
                            // same phenotype count together.
                            if (VariablesEstaticas.FTTotalHijoTexto[k, VariablesEstaticas.caracter1AMostrarEnElPanel] == VariablesEstaticas.listaFTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, j] &&
                                VariablesEstaticas.FTTotalHijoTexto[k, VariablesEstaticas.caracter2AMostrarEnElPanel] == VariablesEstaticas.listaFTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel, i]) {
                                coincidencias += 1;

                                }
                            }
                        // The slot index is j times caracter2's phenotype count plus i; with 3
                        // classes, j = 1 and i = 2 give slot 5.
                        VariablesEstaticas.RecuentoFenotipoDeLaFila[(j * VariablesEstaticas.numeroDeElementosDeFTEnElCaracter[VariablesEstaticas.caracter2AMostrarEnElPanel]) + i] =
                            VariablesEstaticas.RecuentoFenotipoDeLaFila[(j * VariablesEstaticas.numeroDeElementosDeFTEnElCaracter[VariablesEstaticas.caracter2AMostrarEnElPanel]) + i] + coincidencias;
                        recuentoFT += VariablesEstaticas.RecuentoFenotipoDeLaFila[(j * VariablesEstaticas.numeroDeElementosDeFTEnElCaracter[VariablesEstaticas.caracter2AMostrarEnElPanel]) + i].ToString() + "\n";
                        }

                    }

                miTextoParaTextoFenotipos.text = fenotipo;
                miTextoParaNumCadaFenotipo.text = recuentoFT;

                // BUCLE QUE RECORRE EL OTRO ARRAY. AQUEL QUE EXPRESA LOS VALORES GENOTÍPICOS
                int fila = 0;

                for (int j = 0; j < VariablesEstaticas.numeroDeElementosDeGTEnElCaracter[VariablesEstaticas.caracter1AMostrarEnElPanel]; j++) {
                    for (int i = 0; i < VariablesEstaticas.numeroDeElementosDeGTEnElCaracter[VariablesEstaticas.caracter2AMostrarEnElPanel]; i++) {
                        // Label used both to print the line and to test the exclusions below.
                        string parejaGenotipos = VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, j] + ". " + VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel, i];
                        // These five combinations are counted but not written. The same test
                        // guards the count line, so names and counts stay aligned.
                        if (parejaGenotipos != "XY. CC" && parejaGenotipos != "XY. Cc" && parejaGenotipos != "XY. cc" && parejaGenotipos != "XX. C0" && parejaGenotipos != "XX. c0") {        // ESTOS VALOR SE REPITEN PORQUE FORMAN PARTE DE VARIAS COMBINACIONES
                            genotipo += parejaGenotipos + "\n";
                            }

                        int coincidencias = 0;
                        for (int k = 0; k < 10; k++) // son 10 los mendelos, recorremos  el nº de fenotipos diferentes para el caracter de la columna 2
                            {
                            if (VariablesEstaticas.Genot[k, VariablesEstaticas.caracter1AMostrarEnElPanel] == VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, j] &&
                                    VariablesEstaticas.Genot[k, VariablesEstaticas.caracter2AMostrarEnElPanel] == VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel, i]) {
                                coincidencias += 1;
                                }
                            }
                        // Counted and advanced even for the hidden combinations, so every other
                        // combination keeps the same slot across calls.
                        VariablesEstaticas.RecuentoGenotipoDeLaFila[fila] = VariablesEstaticas.RecuentoGenotipoDeLaFila[fila] + coincidencias;

                        if (parejaGenotipos != "XY. CC" && parejaGenotipos != "XY. Cc" && parejaGenotipos != "XY. cc" && parejaGenotipos != "XX. C0" && parejaGenotipos != "XX. c0") {        // ESTOS VALOR SE REPITEN PORQUE FORMAN PARTE DE VARIAS COMBINACIONES
                            recuentoGT += VariablesEstaticas.RecuentoGenotipoDeLaFila[fila].ToString() + "\n";
                            }
                        fila++;
                        }
                    }
                miTextoParaTextoGenotipos.text = genotipo;
                miTextoParaNumCadaGenotipo.text = recuentoGT;
                }
            }
        //////////////////////////////////////
        // fin del IF(Ley==0)
        //////////////////////////////////////


        //////////////      //////////////      //////////////
        //////// PARA HERENCIA INDEPENDIENTE o LEY II /////
        //////////////      //////////////      //////////////

        if (VariablesEstaticas.EstoyEnLey == 1 || VariablesEstaticas.EstoyEnLey == 2) {
            // Under Ley 1 and 2 only pair 1 is counted, with fixed labels in the order of the
            // counters below.
            miTextoParaTextoGenotipos.text = "AA\nAa\naa";
            miTextoParaTextoFenotipos.text = "Sin Cuerno\nCon Cuerno";


            for (int i = 0; i < 10; ++i) {

                // Characters 2 and 3 of the stored string are pair 1, in the order drawn.
                if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 2) == "AA") {
                    VariablesEstaticas.gt1 += 1;
                    VariablesEstaticas.ft1 += 1;
                    }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 2) == "aa") {
                    VariablesEstaticas.gt3 += 1;
                    VariablesEstaticas.ft2 += 1;
                    }
                else {
                    // Catches both "Aa" and "aA", since this string was never normalized; both
                    // show no horn, like "AA".
                    VariablesEstaticas.gt2 += 1;
                    VariablesEstaticas.ft1 += 1;
                    }

                }
            // The gt and ft counters are only added to here, so they show totals across every
            // call.
            miTextoParaNumCadaGenotipo.text = VariablesEstaticas.gt1 + "\n" + VariablesEstaticas.gt2 + "\n" + VariablesEstaticas.gt3;
            miTextoParaNumCadaFenotipo.text = VariablesEstaticas.ft1 + "\n" + VariablesEstaticas.ft2;
            }

        //////////////      //////////////      //////////////
        //////// PARA HERENCIA INDEPENDIENTE o LEY III /////
        //////////////      //////////////      //////////////

        if (VariablesEstaticas.EstoyEnLey == 3) {
            // Under Ley 3, pairs 1 and 2 give nine genotype lines and four phenotype lines in the
            // order of the counters below.
            miTextoParaTextoGenotipos.text = "AABB\nAABb\nAAbb\nAaBB\nAaBb\nAabb\naaBB\naaBb\naabb";
            miTextoParaTextoFenotipos.text = "Sin Cuerno y Miope\nSin Cuerno y No Miope\nCon Cuerno y Miope\nCon Cuerno y No Miope";

            for (int i = 0; i < 10; ++i) {
                // Characters 2 to 5 are pairs 1 and 2 together, so mixed pairs appear in both
                // orders and each branch lists every spelling.
                if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AABB") {
                    VariablesEstaticas.gt1 += 1;
                    VariablesEstaticas.ft1 += 1;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AABb" || VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AAbB") {
                    VariablesEstaticas.gt2 += 1;
                    VariablesEstaticas.ft1 += 1;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AAbb") {
                    VariablesEstaticas.gt3 += 1;
                    VariablesEstaticas.ft2 += 1;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AaBB" || VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aABB") {
                    VariablesEstaticas.gt4 += 1;
                    VariablesEstaticas.ft1 += 1;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AaBb" || VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aABb" || VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AabB" || VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aAbB") {
                    VariablesEstaticas.gt5 += 1;
                    VariablesEstaticas.ft1 += 1;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "Aabb" || VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aAbb") {
                    VariablesEstaticas.gt6 += 1;
                    VariablesEstaticas.ft2 += 1;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aaBB") {
                    VariablesEstaticas.gt7 += 1;
                    VariablesEstaticas.ft3 += 1;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aaBb" || VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aabB") {
                    VariablesEstaticas.gt8 += 1;
                    VariablesEstaticas.ft3 += 1;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aabb") {
                    VariablesEstaticas.gt9 += 1;
                    VariablesEstaticas.ft4 += 1;
                }

            }

            // Nine lines in the order of the genotype label text; the order must match if either
            // is changed.
            miTextoParaNumCadaGenotipo.text =
            VariablesEstaticas.gt1 + "\n" 
                + VariablesEstaticas.gt2 + "\n" 
                + VariablesEstaticas.gt3 + "\n" 
                + VariablesEstaticas.gt4 + "\n" 
                + VariablesEstaticas.gt5 + "\n" 
                + VariablesEstaticas.gt6 + "\n" 
                + VariablesEstaticas.gt7 + "\n" 
                + VariablesEstaticas.gt8 + "\n" 
                + VariablesEstaticas.gt9;
            // ft1 to ft4 follow the label order: any A with any B, any A with "bb", "aa" with any
            // B, then "aa" with "bb".
            miTextoParaNumCadaFenotipo.text = VariablesEstaticas.ft1 + "\n" + VariablesEstaticas.ft2 + "\n" + VariablesEstaticas.ft3 + "\n" + VariablesEstaticas.ft4;
            }



        }



    /// <summary>
    /// For each of the ten rows it rewrites mixed pairs into one spelling in Genot, records a
    /// phenotype index and its text, and adds one to the genotype and phenotype tallies per
    /// character. Running it twice for the same rows counts them twice.
    /// </summary>
    void CreaMatricesDeFenotiposYGenotipos() {

        // Always ten rows, offspring 0 to 9, which must all be filled before this runs.
        for (int i = 0; i < 10; i++)            // 10 mendelos
            {
            // The sex pair is stored as "XY" whichever order it has; any other value is counted as
            // the female class.
            if (VariablesEstaticas.Genot[i, 0] == "XY" || VariablesEstaticas.Genot[i, 0] == "YX") {
                VariablesEstaticas.Genot[i, 0] = "XY";
                VariablesEstaticas.FTTotalHijoNumerico[i, 0] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 0] = VariablesEstaticas.listaFTOficiales[0, VariablesEstaticas.FTTotalHijoNumerico[i, 0]];
                VariablesEstaticas.recuentoDeGTOficial[0, 0] += 1;
                VariablesEstaticas.recuentoDeFTOficial[0, 0] += 1;
                }
            else {  // XX
                VariablesEstaticas.FTTotalHijoNumerico[i, 0] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 0] = VariablesEstaticas.listaFTOficiales[0, VariablesEstaticas.FTTotalHijoNumerico[i, 0]];
                VariablesEstaticas.recuentoDeGTOficial[0, 1] += 1;
                VariablesEstaticas.recuentoDeFTOficial[0, 1] += 1;
                }
            // A simple dominant pattern, repeated for several characters: the homozygous capital
            // and the mixed pair share phenotype 0, and the homozygous lower case alone gives
            // phenotype 1.
            if (VariablesEstaticas.Genot[i, 1] == "AA") {
                VariablesEstaticas.FTTotalHijoNumerico[i, 1] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 1] = VariablesEstaticas.listaFTOficiales[1, VariablesEstaticas.FTTotalHijoNumerico[i, 1]];
                VariablesEstaticas.recuentoDeGTOficial[1, 0] += 1;
                VariablesEstaticas.recuentoDeFTOficial[1, 0] += 1;
                }
            else if (VariablesEstaticas.Genot[i, 1] == "Aa" || VariablesEstaticas.Genot[i, 1] == "aA") {
                // Rewriting Genot here is what lets later string comparisons with listaGTOficiales
                // use one spelling.
                VariablesEstaticas.Genot[i, 1] = "Aa";
                VariablesEstaticas.FTTotalHijoNumerico[i, 1] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 1] = VariablesEstaticas.listaFTOficiales[1, VariablesEstaticas.FTTotalHijoNumerico[i, 1]];
                VariablesEstaticas.recuentoDeGTOficial[1, 1] += 1;
                VariablesEstaticas.recuentoDeFTOficial[1, 0] += 1;
                }
            else {    // aa
                VariablesEstaticas.FTTotalHijoNumerico[i, 1] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 1] = VariablesEstaticas.listaFTOficiales[1, VariablesEstaticas.FTTotalHijoNumerico[i, 1]];
                VariablesEstaticas.recuentoDeGTOficial[1, 2] += 1;
                VariablesEstaticas.recuentoDeFTOficial[1, 1] += 1;

                }
            if (VariablesEstaticas.Genot[i, 2] == "BB") {
                VariablesEstaticas.FTTotalHijoNumerico[i, 2] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 2] = VariablesEstaticas.listaFTOficiales[2, VariablesEstaticas.FTTotalHijoNumerico[i, 2]];
                VariablesEstaticas.recuentoDeGTOficial[2, 0] += 1;
                VariablesEstaticas.recuentoDeFTOficial[2, 0] += 1;
                }
            else if (VariablesEstaticas.Genot[i, 2] == "Bb" || VariablesEstaticas.Genot[i, 2] == "bB") {
                VariablesEstaticas.Genot[i, 2] = "Bb";
                VariablesEstaticas.FTTotalHijoNumerico[i, 2] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 2] = VariablesEstaticas.listaFTOficiales[2, VariablesEstaticas.FTTotalHijoNumerico[i, 2]];
                VariablesEstaticas.recuentoDeGTOficial[2, 1] += 1;
                VariablesEstaticas.recuentoDeFTOficial[2, 0] += 1;
                }
            else {   // bb
                VariablesEstaticas.FTTotalHijoNumerico[i, 2] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 2] = VariablesEstaticas.listaFTOficiales[2, VariablesEstaticas.FTTotalHijoNumerico[i, 2]];
                VariablesEstaticas.recuentoDeGTOficial[2, 2] += 1;
                VariablesEstaticas.recuentoDeFTOficial[2, 1] += 1;

                }
            // Character 3 has a separate phenotype for each genotype, so the phenotype index
            // equals the genotype index (0, 1 or 2).
            if (VariablesEstaticas.Genot[i, 3] == "KK") {
                VariablesEstaticas.FTTotalHijoNumerico[i, 3] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 3] = VariablesEstaticas.listaFTOficiales[3, VariablesEstaticas.FTTotalHijoNumerico[i, 3]];
                VariablesEstaticas.recuentoDeGTOficial[3, 0] += 1;
                VariablesEstaticas.recuentoDeFTOficial[3, 0] += 1;
                }
            else if (VariablesEstaticas.Genot[i, 3] == "KQ" || VariablesEstaticas.Genot[i, 3] == "QK") {
                VariablesEstaticas.Genot[i, 3] = "KQ";
                VariablesEstaticas.FTTotalHijoNumerico[i, 3] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 3] = VariablesEstaticas.listaFTOficiales[3, VariablesEstaticas.FTTotalHijoNumerico[i, 3]];
                VariablesEstaticas.recuentoDeGTOficial[3, 1] += 1;
                VariablesEstaticas.recuentoDeFTOficial[3, 1] += 1;
                }
            else {    // QQ
                VariablesEstaticas.FTTotalHijoNumerico[i, 3] = 2;
                VariablesEstaticas.FTTotalHijoTexto[i, 3] = VariablesEstaticas.listaFTOficiales[3, VariablesEstaticas.FTTotalHijoNumerico[i, 3]];
                VariablesEstaticas.recuentoDeGTOficial[3, 2] += 1;
                VariablesEstaticas.recuentoDeFTOficial[3, 2] += 1;



                }
            // Character 4 has five genotype columns, including the two pairs with 0, but only two
            // phenotypes. Any pair with a capital C gives phenotype 0.
            if (VariablesEstaticas.Genot[i, 4] == "CC") {
                VariablesEstaticas.FTTotalHijoNumerico[i, 4] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 4] = VariablesEstaticas.listaFTOficiales[4, VariablesEstaticas.FTTotalHijoNumerico[i, 4]];
                VariablesEstaticas.recuentoDeGTOficial[4, 0] += 1;
                VariablesEstaticas.recuentoDeFTOficial[4, 0] += 1;
                }
            else if (VariablesEstaticas.Genot[i, 4] == "Cc" || VariablesEstaticas.Genot[i, 4] == "cC") {
                VariablesEstaticas.Genot[i, 4] = "Cc";
                VariablesEstaticas.FTTotalHijoNumerico[i, 4] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 4] = VariablesEstaticas.listaFTOficiales[4, VariablesEstaticas.FTTotalHijoNumerico[i, 4]];
                VariablesEstaticas.recuentoDeGTOficial[4, 1] += 1;
                VariablesEstaticas.recuentoDeFTOficial[4, 0] += 1;

                } else if (VariablesEstaticas.Genot[i, 4] == "cc") {
                VariablesEstaticas.FTTotalHijoNumerico[i, 4] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 4] = VariablesEstaticas.listaFTOficiales[4, VariablesEstaticas.FTTotalHijoNumerico[i, 4]];
                VariablesEstaticas.recuentoDeGTOficial[4, 2] += 1;
                VariablesEstaticas.recuentoDeFTOficial[4, 1] += 1;
                } else if (VariablesEstaticas.Genot[i, 4] == "C0" || VariablesEstaticas.Genot[i, 4] == "0C") {
                VariablesEstaticas.Genot[i, 4] = "C0";
                VariablesEstaticas.FTTotalHijoNumerico[i, 4] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 4] = VariablesEstaticas.listaFTOficiales[4, VariablesEstaticas.FTTotalHijoNumerico[i, 4]];
                VariablesEstaticas.recuentoDeGTOficial[4, 3] += 1;
                VariablesEstaticas.recuentoDeFTOficial[4, 0] += 1;
                }
            else if (VariablesEstaticas.Genot[i, 4] == "c0" || VariablesEstaticas.Genot[i, 4] == "0c") {
                VariablesEstaticas.Genot[i, 4] = "c0";
                VariablesEstaticas.FTTotalHijoNumerico[i, 4] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 4] = VariablesEstaticas.listaFTOficiales[4, VariablesEstaticas.FTTotalHijoNumerico[i, 4]];
                VariablesEstaticas.recuentoDeGTOficial[4, 4] += 1;
                VariablesEstaticas.recuentoDeFTOficial[4, 1] += 1;
                } else {
                }
            // Each of the three wing genotypes gets its own phenotype index, matching the three
            // outcomes Start uses.
            if (VariablesEstaticas.Genot[i, 5] == "WW") {
                VariablesEstaticas.FTTotalHijoNumerico[i, 5] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 5] = VariablesEstaticas.listaFTOficiales[5, VariablesEstaticas.FTTotalHijoNumerico[i, 5]];
                VariablesEstaticas.recuentoDeGTOficial[5, 0] += 1;
                VariablesEstaticas.recuentoDeFTOficial[5, 0] += 1;
                }
            else if (VariablesEstaticas.Genot[i, 5] == "Ww" || VariablesEstaticas.Genot[i, 5] == "wW") {
                VariablesEstaticas.Genot[i, 5] = "Ww";
                VariablesEstaticas.FTTotalHijoNumerico[i, 5] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 5] = VariablesEstaticas.listaFTOficiales[5, VariablesEstaticas.FTTotalHijoNumerico[i, 5]];
                VariablesEstaticas.recuentoDeGTOficial[5, 1] += 1;
                VariablesEstaticas.recuentoDeFTOficial[5, 1] += 1;
                } else {   // ww
                VariablesEstaticas.FTTotalHijoNumerico[i, 5] = 2;
                VariablesEstaticas.FTTotalHijoTexto[i, 5] = VariablesEstaticas.listaFTOficiales[5, VariablesEstaticas.FTTotalHijoNumerico[i, 5]];
                VariablesEstaticas.recuentoDeGTOficial[5, 2] += 1;
                VariablesEstaticas.recuentoDeFTOficial[5, 2] += 1;

                }
            if (VariablesEstaticas.Genot[i, 6] == "RR") {
                VariablesEstaticas.FTTotalHijoNumerico[i, 6] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 6] = VariablesEstaticas.listaFTOficiales[6, VariablesEstaticas.FTTotalHijoNumerico[i, 6]];
                VariablesEstaticas.recuentoDeGTOficial[6, 0] += 1;
                VariablesEstaticas.recuentoDeFTOficial[6, 0] += 1;
                }
            else if (VariablesEstaticas.Genot[i, 6] == "Rr" || VariablesEstaticas.Genot[i, 6] == "rR") {
                VariablesEstaticas.Genot[i, 6] = "Rr";
                VariablesEstaticas.FTTotalHijoNumerico[i, 6] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 6] = VariablesEstaticas.listaFTOficiales[6, VariablesEstaticas.FTTotalHijoNumerico[i, 6]];
                VariablesEstaticas.recuentoDeGTOficial[6, 1] += 1;
                VariablesEstaticas.recuentoDeFTOficial[6, 0] += 1;
                } else {  // rr
                VariablesEstaticas.FTTotalHijoNumerico[i, 6] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 6] = VariablesEstaticas.listaFTOficiales[6, VariablesEstaticas.FTTotalHijoNumerico[i, 6]];
                VariablesEstaticas.recuentoDeGTOficial[6, 2] += 1;
                VariablesEstaticas.recuentoDeFTOficial[6, 1] += 1;

                }
            if (VariablesEstaticas.Genot[i, 7] == "II") {
                VariablesEstaticas.recuentoDeGTOficial[7, 0] += 1;
                if (VariablesEstaticas.Genot[i, 6] == "rr")     // esta estructura if-else para tener en cuenta lagunas en la hilera
                    {
                    VariablesEstaticas.FTTotalHijoNumerico[i, 7] = 0;
                    VariablesEstaticas.FTTotalHijoTexto[i, 7] = VariablesEstaticas.listaFTOficiales[7, VariablesEstaticas.FTTotalHijoNumerico[i, 7]];
                    VariablesEstaticas.recuentoDeFTOficial[7, 0] += 1;
                    } else {
                    VariablesEstaticas.FTTotalHijoNumerico[i, 7] = 1;
                    VariablesEstaticas.FTTotalHijoTexto[i, 7] = VariablesEstaticas.listaFTOficiales[7, VariablesEstaticas.FTTotalHijoNumerico[i, 7]];
                    VariablesEstaticas.recuentoDeFTOficial[7, 1] += 1;
                    }
                } else if (VariablesEstaticas.Genot[i, 7] == "Ii" || VariablesEstaticas.Genot[i, 7] == "iI") {
                VariablesEstaticas.Genot[i, 7] = "Ii";
                VariablesEstaticas.recuentoDeGTOficial[7, 1] += 1;
                if (VariablesEstaticas.Genot[i, 6] == "rr") {
                    VariablesEstaticas.FTTotalHijoNumerico[i, 7] = 0;
                    VariablesEstaticas.FTTotalHijoTexto[i, 7] = VariablesEstaticas.listaFTOficiales[7, VariablesEstaticas.FTTotalHijoNumerico[i, 7]];
                    VariablesEstaticas.recuentoDeFTOficial[7, 0] += 1;
                    } else {
                    VariablesEstaticas.FTTotalHijoNumerico[i, 7] = 1;
                    VariablesEstaticas.FTTotalHijoTexto[i, 7] = VariablesEstaticas.listaFTOficiales[7, VariablesEstaticas.FTTotalHijoNumerico[i, 7]];
                    VariablesEstaticas.recuentoDeFTOficial[7, 1] += 1;
                    }

                } else {   // ii
                VariablesEstaticas.FTTotalHijoNumerico[i, 7] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 7] = VariablesEstaticas.listaFTOficiales[7, VariablesEstaticas.FTTotalHijoNumerico[i, 7]];
                VariablesEstaticas.recuentoDeGTOficial[7, 2] += 1;
                VariablesEstaticas.recuentoDeFTOficial[7, 1] += 1;

                }
            // Six eye-colour genotypes map to three phenotypes: any Z gives 0, V without Z gives
            // 1, and "LL" gives 2. This is the same split Start uses for blue, green and yellow.
            if (VariablesEstaticas.Genot[i, 8] == "ZZ") {
                VariablesEstaticas.FTTotalHijoNumerico[i, 8] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 8] = VariablesEstaticas.listaFTOficiales[8, VariablesEstaticas.FTTotalHijoNumerico[i, 8]];
                VariablesEstaticas.recuentoDeGTOficial[8, 0] += 1;
                VariablesEstaticas.recuentoDeFTOficial[8, 0] += 1;
                }
            else if (VariablesEstaticas.Genot[i, 8] == "ZV" || VariablesEstaticas.Genot[i, 8] == "VZ") {
                VariablesEstaticas.Genot[i, 8] = "ZV";
                VariablesEstaticas.FTTotalHijoNumerico[i, 8] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 8] = VariablesEstaticas.listaFTOficiales[8, VariablesEstaticas.FTTotalHijoNumerico[i, 8]];
                VariablesEstaticas.recuentoDeGTOficial[8, 1] += 1;
                VariablesEstaticas.recuentoDeFTOficial[8, 0] += 1;
                }
            else if (VariablesEstaticas.Genot[i, 8] == "ZL" || VariablesEstaticas.Genot[i, 8] == "LZ") {
                VariablesEstaticas.Genot[i, 8] = "ZL";
                VariablesEstaticas.FTTotalHijoNumerico[i, 8] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 8] = VariablesEstaticas.listaFTOficiales[8, VariablesEstaticas.FTTotalHijoNumerico[i, 8]];
                VariablesEstaticas.recuentoDeGTOficial[8, 2] += 1;
                VariablesEstaticas.recuentoDeFTOficial[8, 0] += 1;
                }
            else if (VariablesEstaticas.Genot[i, 8] == "VV") {
                VariablesEstaticas.FTTotalHijoNumerico[i, 8] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 8] = VariablesEstaticas.listaFTOficiales[8, VariablesEstaticas.FTTotalHijoNumerico[i, 8]];
                VariablesEstaticas.recuentoDeGTOficial[8, 3] += 1;
                VariablesEstaticas.recuentoDeFTOficial[8, 1] += 1;
                }
            else if (VariablesEstaticas.Genot[i, 8] == "VL" || VariablesEstaticas.Genot[i, 8] == "LV") {
                VariablesEstaticas.Genot[i, 8] = "VL";
                VariablesEstaticas.FTTotalHijoNumerico[i, 8] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 8] = VariablesEstaticas.listaFTOficiales[8, VariablesEstaticas.FTTotalHijoNumerico[i, 8]];
                VariablesEstaticas.recuentoDeGTOficial[8, 4] += 1;
                VariablesEstaticas.recuentoDeFTOficial[8, 1] += 1;
                }
            else if (VariablesEstaticas.Genot[i, 8] == "LL") {
                VariablesEstaticas.FTTotalHijoNumerico[i, 8] = 2;
                VariablesEstaticas.FTTotalHijoTexto[i, 8] = VariablesEstaticas.listaFTOficiales[8, VariablesEstaticas.FTTotalHijoNumerico[i, 8]];
                VariablesEstaticas.recuentoDeGTOficial[8, 5] += 1;
                VariablesEstaticas.recuentoDeFTOficial[8, 2] += 1;
                } else {
                }
            // Eye shape follows the simple dominant pattern: "ff" alone gives phenotype 1.
            if (VariablesEstaticas.Genot[i, 9] == "FF") {
                VariablesEstaticas.FTTotalHijoNumerico[i, 9] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 9] = VariablesEstaticas.listaFTOficiales[9, VariablesEstaticas.FTTotalHijoNumerico[i, 9]];
                VariablesEstaticas.recuentoDeGTOficial[9, 0] += 1;
                VariablesEstaticas.recuentoDeFTOficial[9, 0] += 1;
                }
            else if (VariablesEstaticas.Genot[i, 9] == "Ff" || VariablesEstaticas.Genot[i, 9] == "fF") {
                VariablesEstaticas.Genot[i, 9] = "Ff";
                VariablesEstaticas.FTTotalHijoNumerico[i, 9] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 9] = VariablesEstaticas.listaFTOficiales[9, VariablesEstaticas.FTTotalHijoNumerico[i, 9]];
                VariablesEstaticas.recuentoDeGTOficial[9, 1] += 1;
                VariablesEstaticas.recuentoDeFTOficial[9, 0] += 1;


                } else {  // ff
                VariablesEstaticas.FTTotalHijoNumerico[i, 9] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 9] = VariablesEstaticas.listaFTOficiales[9, VariablesEstaticas.FTTotalHijoNumerico[i, 9]];
                VariablesEstaticas.recuentoDeGTOficial[9, 2] += 1;
                VariablesEstaticas.recuentoDeFTOficial[9, 1] += 1;

                }
            // Claws follow the same pattern: "gg" alone gives phenotype 1.
            if (VariablesEstaticas.Genot[i, 10] == "GG") {
                VariablesEstaticas.FTTotalHijoNumerico[i, 10] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 10] = VariablesEstaticas.listaFTOficiales[10, VariablesEstaticas.FTTotalHijoNumerico[i, 10]];
                VariablesEstaticas.recuentoDeGTOficial[10, 0] += 1;
                VariablesEstaticas.recuentoDeFTOficial[10, 0] += 1;

                } else if (VariablesEstaticas.Genot[i, 10] == "Gg" || VariablesEstaticas.Genot[i, 10] == "gG") {
                VariablesEstaticas.Genot[i, 10] = "Gg";
                VariablesEstaticas.FTTotalHijoNumerico[i, 10] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 10] = VariablesEstaticas.listaFTOficiales[10, VariablesEstaticas.FTTotalHijoNumerico[i, 10]];
                VariablesEstaticas.recuentoDeGTOficial[10, 1] += 1;
                VariablesEstaticas.recuentoDeFTOficial[10, 0] += 1;
                } else {  // gg
                VariablesEstaticas.FTTotalHijoNumerico[i, 10] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 10] = VariablesEstaticas.listaFTOficiales[10, VariablesEstaticas.FTTotalHijoNumerico[i, 10]];
                VariablesEstaticas.recuentoDeGTOficial[10, 2] += 1;
                VariablesEstaticas.recuentoDeFTOficial[10, 1] += 1;

                }
            // Pairs 11 and 12 each get their own genotype tally, but their capital letters are
            // summed into one phenotype.
            int addCC = 0;          // suma las veces que hay un carácter reproducido en este mendelito
            if (VariablesEstaticas.Genot[i, 11] == "MM") {
                addCC += 1;
                addCC += 1;
                VariablesEstaticas.recuentoDeGTOficial[11, 0] += 1;
                } else if (VariablesEstaticas.Genot[i, 11] == "Mm" || VariablesEstaticas.Genot[i, 11] == "mM") {
                VariablesEstaticas.Genot[i, 11] = "Mm";
                addCC += 1;
                VariablesEstaticas.recuentoDeGTOficial[11, 1] += 1;
                } else {
                VariablesEstaticas.recuentoDeGTOficial[11, 2] += 1;
                }

            if (VariablesEstaticas.Genot[i, 12] == "NN") {
                addCC += 1;
                addCC += 1;
                VariablesEstaticas.recuentoDeGTOficial[12, 0] += 1;
                } else if (VariablesEstaticas.Genot[i, 12] == "Nn" || VariablesEstaticas.Genot[i, 12] == "nN") {
                VariablesEstaticas.Genot[i, 12] = "Nn";
                addCC += 1;
                VariablesEstaticas.recuentoDeGTOficial[12, 1] += 1;
                } else {
                VariablesEstaticas.recuentoDeGTOficial[12, 2] += 1;
                }

            // The phenotype index is the capital count itself, so row 11 of listaFTOficiales needs
            // five entries. Example: "MM" with "nn" gives index 2.
            VariablesEstaticas.FTTotalHijoNumerico[i, 11] = addCC;
            VariablesEstaticas.FTTotalHijoTexto[i, 11] = VariablesEstaticas.listaFTOficiales[11, VariablesEstaticas.FTTotalHijoNumerico[i, 11]];
            // Row 12 of the phenotype tables is never written; its phenotype is included in row
            // 11.
            VariablesEstaticas.recuentoDeFTOficial[11, addCC] += 1;
            }
        }

}
