/*
 * Builds one offspring creature of a simulated genetic cross when its component starts. When the
 * tenth offspring starts, it also counts genotypes and phenotypes for the whole litter and writes
 * them to an on-screen panel. Start takes the instance index from a shared static counter and
 * looks up the creature's body parts and the panel texts by scene path. It draws one allele per
 * locus from each parent string in VariablesEstaticas and stores each pair in the shared Genot
 * table and in genotipoTotalHijo. It then turns each locus into a phenotype enum and shows it by
 * toggling objects, swapping textures, scaling wings and setting blend shape weights.
 * HacerRecuento reads all ten stored offspring, so offspring 0 to 8 must have written their rows
 * before instance 9 starts.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One instance sits on each offspring. The public textures and the BlendShapes renderer are not
/// set anywhere in this code, so they must be assigned on the prefab. The private body part fields
/// are found by path in Start, so the prefab's hierarchy names must match those path strings
/// exactly.
/// </summary>
public class EstableceCaracteristicasMendelitoJuego2back : MonoBehaviour
{
    /// <summary>
    /// Start overwrites this with ContadorHijos minus one. The value is the row this offspring uses
    /// in Genot and genotipoTotalHijo, and the number in its Mendelito object name.
    /// </summary>
    public int soyElNumero; // Para asginar el número al script nada más creado.

    // Propios del prefab *****************************************
    public int borraresta; //Variable de prueba para activar y desactivar ramas de una mano artificial diseñadas anteriormente
    public string Movimiento = "SiEstatico";

    /// <summary>
    /// Start clears this and rebuilds it as 26 characters, two per locus for 13 loci, so the
    /// initial value only lasts until Start runs.
    /// </summary>
    public string GenotipoTotal = "XYAABBKKCCWWRRIIBBFFGGMMNN";   //Indica el genotipo total, a mostrarse directamente
    private GameObject ObjetoGlobal;
    /// <summary>
    /// These fields point into this creature's own hierarchy and are resolved in Start by paths
    /// that begin with Mendelito plus soyElNumero. If a path does not match, GameObject.Find
    /// returns null and the later SetActive call on that field throws a NullReferenceException.
    /// </summary>
    private GameObject ObjetoCollar;
    private GameObject ObjetoCuerno;
    private GameObject ObjetoPajarita;
    private GameObject ObjetoTiger;
    private GameObject ObjetoGafas;
    /// <summary>
    /// Start picks one of the three chest textures from the locus 3 phenotype and puts it on the
    /// main texture of the TigerDrago renderer's material.
    /// </summary>
    public Texture texturaAmarilla;
    public Texture texturaNaranja; //Texturas para pecho
    public Texture texturaRoja;  //textura a aplicar al pecho
    /// <summary>
    /// There are six eye textures, one for each pair of eye colour (locus 8) and eye shape (locus
    /// 9). Start assigns exactly one of them to the DragonEyes renderer.
    /// </summary>
    public Texture texturaOjoAzulRedondo;
    public Texture texturaOjoVerdeRedondo;
    public Texture texturaOjoAmarilloRedondo;
    public Texture texturaOjoAzulGato;
    public Texture texturaOjoVerdeGato;
    public Texture texturaOjoAmarilloGato;
    /// <summary>
    /// Skinned mesh whose blend shape 6 sets horn length and whose shapes 7 to 9 are pushed to 100
    /// when the lateral horns are absent. It is not looked up by path, so it must be assigned on
    /// the prefab.
    /// </summary>
    public SkinnedMeshRenderer BlendShapes;
    [Range (0f, 100f)]
    public float[] blendShapes;
    /// <summary>
    /// The wing bones are scaled rather than disabled. A wingless but living creature keeps them at
    /// a tenth of normal size.
    /// </summary>
    private GameObject ObjetoAlaL;
    private GameObject ObjetoAlaD;
    private GameObject ObjetoRabo;
    private GameObject ObjetoOjoDragon;
    private GameObject ObjetoGarraDelanteL;
    private GameObject ObjetoGarraDelanteR;
    private GameObject ObjetoGarraAtrasL;
    private GameObject ObjetoGarraAtrasR;
    private GameObject ObjetoCuerpo1;
    private GameObject ObjetoCuerpo2;
    /// <summary>
    /// Although public, this field is overwritten in Start by a path lookup. Each use in the wing
    /// code checks it for null first, so a prefab without a MendelioMuerto child still sets up.
    /// </summary>
    public GameObject ObjetoTumba;
    private GameObject ObjetoDientes;


    //Texto que hay sobre los cuernos
    public TextMesh textoSobreCuernosGO;

    //Componente Text que almacena los textos y numeros a mostrar en el panel
    private Text miTextoParaTextoGenotipos;
    /// <summary>
    /// All offspring look up the same panel Text components, but only instance 9 writes to them,
    /// through HacerRecuento. Names and counts go into separate Text components, so line n of a
    /// name text pairs with line n of the matching count text.
    /// </summary>
    private Text miTextoParaNumCadaGenotipo;
    private Text miTextoParaTextoFenotipos;
    private Text miTextoParaNumCadaFenotipo;

    //Transform que indica qué mendelito va a ser eliminado, por eso lo recibe de la cruz libre
    public Transform Situacion;


    //Creo un enumerado para las ENUMERACIONES *************************
    public enum SexoMendelio { Macho, Hembra }

    public enum PresenciaCuerno { SinCuerno, ConCuerno }

    public enum Miopia { SiMiope, NoMiope }

    public enum ColorPecho { Amarillo, Naranja, Rojo }

    public enum CuernosLaterales { Con3CuernosLaterales, Sin3CuernosLaterales }

    /// <summary>
    /// Muerto is a third outcome of the wing locus. Start assigns it to any locus 5 pair other than
    /// ww, Ww or wW, and then hides the body and shows the tomb instead of scaling wings.
    /// </summary>
    public enum PresenciaAlas { ConAlas, SinAlas, Muerto }

    public enum FormaRabo { RaboFino, RaboCorazon }

    public enum ColorOjos { OjoAzul, OjoVerde, OjoAmarillo }

    public enum FormaOjos { OjoGato, OjoRedondo }

    public enum PresenciaGarras { ConGarras, SinGarras }

    /// <summary>
    /// Cuerno0 to Cuerno4 equal the number of dominant M and N alleles across loci 11 and 12. Blend
    /// shape 6 is set to 100 minus 25 for each step.
    /// </summary>
    public enum LongitudCuernos { Cuerno0, Cuerno1, Cuerno2, Cuerno3, Cuerno4 }

    public enum PresenciaIncisivos {SinIncisivos, ConIncisivos }



    //Añado las veriables de entrada para FENOTIPO ********************
    public SexoMendelio miSexoMendelio;
    public PresenciaCuerno miPresenciaCuerno;
    public Miopia miMiopia;
    public ColorPecho miColorPecho;
    public CuernosLaterales miCuernosLaterales;
    public PresenciaAlas miPresenciaAlas;
    public FormaRabo miFormaRabo;
    public ColorOjos miColorOjos;
    public FormaOjos miFormaOjos;
    public PresenciaGarras miPresenciaGarras;
    public LongitudCuernos miLongitudCuernos;
    public PresenciaIncisivos miPresenciaIncisivos;

    public string sexoCapturadoDeLosBotones;


    /// <summary>
    /// Allele positions drawn for locus 9 and locus 0 in the genotype loop. Locus 10 and locus 4
    /// reuse them to take the allele on the same side, so the loop must reach loci 0 and 9 before
    /// loci 4 and 10, which the ascending index ensures.
    /// </summary>
    public int elegidoEn9P;
    public int elegidoEn9M;
    public int elegidoEn0P;
    public int elegidoEn0M;

    /// <summary>
    /// Runs once per offspring and does all the work in this order: genotype draw, the optional
    /// litter count, phenotype decisions, then visual setup.
    /// </summary>
    void Start()
    {
       

        

        // For example, with ContadorHijos at 3 this instance becomes number 2. It looks itself up
        // as Mendelito2 and writes row 2 of Genot and genotipoTotalHijo.
        soyElNumero = VariablesEstaticas.ContadorHijos - 1;

        // The panel is found by its full path, including the (Clone) suffix, so the panel prefab
        // must be instantiated under exactly that name for these lookups to succeed.
        miTextoParaTextoGenotipos = GameObject.Find("Hoja313(Clone)/CanvasSimu3/PanelInfo/TextoGenotipos").GetComponent<Text>();
        miTextoParaNumCadaGenotipo = GameObject.Find("Hoja313(Clone)/CanvasSimu3/PanelInfo/NumCadaGenotipo").GetComponent<Text>();
        miTextoParaTextoFenotipos = GameObject.Find("Hoja313(Clone)/CanvasSimu3/PanelInfo/TextoFenotipos").GetComponent<Text>();
        miTextoParaNumCadaFenotipo = GameObject.Find("Hoja313(Clone)/CanvasSimu3/PanelInfo/NumCadaFenotipo").GetComponent<Text>();



        // Every path starts at the root named Mendelito plus the index, so each instance picks up
        // parts of its own body rather than another offspring's. This holds only while those root
        // names are unique in the scene.
        ObjetoGlobal = GameObject.Find("Mendelito" +soyElNumero+ "/Mendelio/TigerDrago");
        ObjetoCollar = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/Neck/Neck1/Collar");
        ObjetoPajarita = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/Neck/Neck1/Pajarita");
        ObjetoCuerno = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/cuerno_v2");
        ObjetoGafas = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/ContieneGafas");
        ObjetoTiger = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/TigerDrago");
        ObjetoAlaL = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/WingBoneL");
        ObjetoAlaD = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/WingBoneR");
        ObjetoRabo = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Tail/Tail1/Tail2/Corazon");
        ObjetoOjoDragon = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/DragonEyes");
        ObjetoGarraDelanteL = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/Neck/L Clavicle/L UpperArm/L Forearm/L Hand/L Finger0/GarraDL");
        ObjetoGarraDelanteR = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/Neck/R Clavicle/R UpperArm/R Forearm/R Hand/R Finger0/GarraDR");
        ObjetoGarraAtrasL = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/L Thigh/L Calf/L HorseLink/L Foot/GarraAL");
        ObjetoGarraAtrasR = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/R Thigh/R Calf/R HorseLink/R Foot/GarraAR");
        ObjetoDientes = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/Dientes");
        ObjetoCuerpo1 = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/TigerDrago");
        ObjetoCuerpo2 = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/CG");
        // Can be null when the prefab has no MendelioMuerto child. The wing code guards against
        // this before every use.
        ObjetoTumba = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/MendelioMuerto");
        

        



        // Reading .material on a Renderer gives it its own material instance, so the texture swaps
        // below change only this offspring's look and not a shared asset.
        Renderer rendererTiger = ObjetoTiger.GetComponent<Renderer>();
        Renderer renderOjoDragon = ObjetoOjoDragon.GetComponent<Renderer>();


        //IMPORTANTE: AQUI SE DECIDE QUÉ PADRES SE EMPLEARÁN EN EL CRUCE, sea aleatorio o desde la ley en la que esté.
        VariablesEstaticas.genotipoPadre = VariablesEstaticas.genotipoPadreCruzLibre;
        // Both parents come from the free-cross slots, so whatever filled genotipoPadreCruzLibre
        // and genotipoMadreCruzLibre decides the cross for every offspring in the litter.
        VariablesEstaticas.genotipoMadre = VariablesEstaticas.genotipoMadreCruzLibre;

        //  El for es distinto a  los otros, porque primero hay que generar el individuo entero.
        GenotipoTotal = string.Empty;
        // Thirteen loci, each stored as two adjacent characters in the parent strings. Locus i
        // sits at indices 2i and 2i+1, so each parent string must have at least 26 characters or
        // Substring throws.
        for (int i = 0; i < 13; i++)
        {
            // Random.Range with int bounds excludes the upper bound, so each parent gives index 2i
            // or 2i+1 with equal odds. For i = 3 the pick is index 6 or 7.
            int indiceP = UnityEngine.Random.Range((i * 2), ((i * 2) + 2));
            int indiceM = UnityEngine.Random.Range((i * 2), ((i * 2) + 2));
            // Each read is one character, a single allele, from the chosen side of that parent's
            // pair.
            string leeP = VariablesEstaticas.genotipoPadre.Substring(indiceP, 1);
            string leeM = VariablesEstaticas.genotipoMadre.Substring(indiceM, 1);


            // Records which side was drawn for locus 9, so that locus 10 can follow it when the
            // two stay linked.
            if (i == 9) //// PARA LIGAR
            {
                elegidoEn9P = indiceP;
                elegidoEn9M = indiceM;
            }

            //Aqui hay RECOMBINACIÓN
            int probabilistica = UnityEngine.Random.Range(0, 50);

            if (i == 10) //// PARA LIGAR
            {
                // When the value reaches the recombination threshold, locus 10 takes the allele on
                // the same side as locus 9; adding 2 moves one locus along. Below the threshold
                // the independent draw stays. With FrecuenciaDeRecombinacion at 10, values 0 to 9
                // keep the free draw, which is 10 out of 50 cases.
                if (probabilistica >= VariablesEstaticas.FrecuenciaDeRecombinacion)
                {
                    leeP = VariablesEstaticas.genotipoPadre.Substring(elegidoEn9P + 2, 1);
                    leeM = VariablesEstaticas.genotipoMadre.Substring(elegidoEn9M + 2, 1);

                }
            }


            //NUEVO, PARA LIGAR
            if (i == 0)
            {
                // Locus 0 is the sex pair. The side drawn here is remembered for locus 4.
                elegidoEn0P = indiceP;
                elegidoEn0M = indiceM;
            }

            // Locus 4 always replaces its random draw with the allele on the same side as the sex
            // pair, eight characters further on, with no recombination check. If the father gave
            // index 1 for sex, he gives index 9 here.
            if (i == 4)
            {
                leeP = VariablesEstaticas.genotipoPadre.Substring(elegidoEn0P + 8, 1);
                leeM = VariablesEstaticas.genotipoMadre.Substring(elegidoEn0M + 8, 1);
            }


            // The father's allele always comes first, so a mixed pair can appear in either order.
            // Only the three pairs below are reordered here; other mixed pairs such as aA are
            // stored as drawn.
            string leeFinalP = leeP + leeM;

            // Puts the sex pair in one fixed order, so that the checks for XY further on only need
            // to test one string.
            if (leeFinalP == "YX") {
                leeFinalP = "XY";
            }

            // A pair of 0 with C or c is stored with the 0 second, so C0 and c0 are the only forms
            // kept for those pairs.
            if (leeFinalP == "0C")  {
                leeFinalP = "C0";
            }

            if (leeFinalP == "0c")  {
                leeFinalP = "c0";
            }

            // Writes to this offspring's row of the shared table. HacerRecuento and the text over
            // the horns read these rows.
            VariablesEstaticas.Genot[soyElNumero, i] = leeFinalP;

            GenotipoTotal += VariablesEstaticas.Genot[soyElNumero, i];
           
        }



      
        //Si no estamos en ley el texto sobre los cuernos se muestra como indivual.
        if (VariablesEstaticas.EstoyEnLey == 0)
        {
            // A caracter2AMostrarEnElPanel of -1 means only one locus is shown. Otherwise the two
            // pairs are joined with no separator, for example XY and Cc give XYCc.
            if (VariablesEstaticas.caracter2AMostrarEnElPanel == -1)
            {
                textoSobreCuernosGO.text = VariablesEstaticas.Genot[soyElNumero, VariablesEstaticas.caracter1AMostrarEnElPanel];
            }
            else {
                textoSobreCuernosGO.text = VariablesEstaticas.Genot[soyElNumero, VariablesEstaticas.caracter1AMostrarEnElPanel] + VariablesEstaticas.Genot[soyElNumero, VariablesEstaticas.caracter2AMostrarEnElPanel];
            }

        }


        // Stored as the full 26-character string. The law modes in HacerRecuento read locus 1 from
        // offset 2, and loci 1 and 2 from offsets 2 to 5.
        VariablesEstaticas.genotipoTotalHijo[soyElNumero] = GenotipoTotal;

        // Only the tenth offspring triggers the count, and it runs before this instance's own
        // visuals are set. This is fine because the count reads only the shared tables, which
        // already hold this row.
        if (soyElNumero == 9)
        {
            HacerRecuento();
        }

        /// FENOTIPO --------------------

        ///Sexo. Macho se basa en la doble XY.
        if (VariablesEstaticas.Genot[soyElNumero, 0] == "XX")
        {
            // Only XX is female; any other locus 0 pair, including XY, counts as male.
            miSexoMendelio = SexoMendelio.Hembra;
        }
        else
        {
            miSexoMendelio = SexoMendelio.Macho;
        }

        ///// Cuernos en la Cabeza
        
        if (VariablesEstaticas.Genot[soyElNumero, 1] == "aa")
        {
            // Recessive trait: only aa shows the head horn. AA and either mixed order leave it
            // off.
            miPresenciaCuerno = PresenciaCuerno.ConCuerno;
        }
        else
        {
            miPresenciaCuerno = PresenciaCuerno.SinCuerno;
        }


        //// Moipia
        if (VariablesEstaticas.Genot[soyElNumero, 2] == "bb")
        {
            // Here bb means not myopic, so any pair with a B turns the glasses on.
            miMiopia = Miopia.NoMiope;
        }
        else
        {
            miMiopia = Miopia.SiMiope;
        }


        //// Color de pecho
        if (VariablesEstaticas.Genot[soyElNumero, 3] == "KK")
        {
            // Three outcomes: KK is red, QQ is yellow, and a mixed pair in either order falls
            // through to orange.
            miColorPecho = ColorPecho.Rojo;
        }
        else if (VariablesEstaticas.Genot[soyElNumero, 3] == "QQ")
        {
            miColorPecho = ColorPecho.Amarillo;
        }
        else
        {
            miColorPecho = ColorPecho.Naranja;
        }


        //// Cuernos laterales que no afectan a las letales
        if (VariablesEstaticas.Genot[soyElNumero, 4] == "cc" || VariablesEstaticas.Genot[soyElNumero, 4] == "c0" || VariablesEstaticas.Genot[soyElNumero, 4] == "0c")
        {
            // The lateral horns disappear only when no capital C is present, that is cc or a c
            // paired with 0. Any pair containing C keeps them.
            miCuernosLaterales = CuernosLaterales.Sin3CuernosLaterales;
        }
        else
        {
            miCuernosLaterales = CuernosLaterales.Con3CuernosLaterales;
        }


        //// Alas
        if (VariablesEstaticas.Genot[soyElNumero, 5] == "ww")
        {
            // The wing locus has three outcomes. ww gives full wings and one W removes them. Any
            // other pair, such as WW, is treated as dead.
            miPresenciaAlas = PresenciaAlas.ConAlas;
        }
        else if (VariablesEstaticas.Genot[soyElNumero, 5] == "Ww" || VariablesEstaticas.Genot[soyElNumero, 5] == "wW")
        {
            miPresenciaAlas = PresenciaAlas.SinAlas;
        }
        else
        {
            miPresenciaAlas = PresenciaAlas.Muerto;
        }


        //// Forma del rabo
        if (VariablesEstaticas.Genot[soyElNumero, 6] == "rr")
        {
            // rr gives the thin tail. Any R switches on the heart-shaped tail piece.
            miFormaRabo = FormaRabo.RaboFino;
        }
        else
        {
            miFormaRabo = FormaRabo.RaboCorazon;
        }

        //Presencia de incisivos
        if (VariablesEstaticas.Genot[soyElNumero, 7] == "ii")
        {
            miPresenciaIncisivos = PresenciaIncisivos.SinIncisivos;
        }
        else if (VariablesEstaticas.Genot[soyElNumero, 6] == "rr")
        {
            miPresenciaIncisivos = PresenciaIncisivos.ConIncisivos;
        } else {
            miPresenciaIncisivos = PresenciaIncisivos.SinIncisivos;
        }


        //// Color de ojos
        if (VariablesEstaticas.Genot[soyElNumero, 8] == "LL")
        {
            // LL gives yellow eyes, and VV or a V paired with L gives green. Every other pair
            // falls through to blue.
            miColorOjos = ColorOjos.OjoAmarillo;
        }
        else if (VariablesEstaticas.Genot[soyElNumero, 8] == "VV" || VariablesEstaticas.Genot[soyElNumero, 8] == "VL" || VariablesEstaticas.Genot[soyElNumero, 8] == "LV")
        {
            miColorOjos = ColorOjos.OjoVerde;
        }
        else
        {
            miColorOjos = ColorOjos.OjoAzul;
        }


        //// Forma de ojos
        if (VariablesEstaticas.Genot[soyElNumero, 9] == "ff")
        {
            // ff gives round eyes; any pair with an F gives cat-shaped eyes.
            miFormaOjos = FormaOjos.OjoRedondo;
        }
        else
        {
            miFormaOjos = FormaOjos.OjoGato;
        }

        //// Presencia de garras
        if (VariablesEstaticas.Genot[soyElNumero, 10] == "gg")
        {
            // gg removes the claws; any G keeps them.
            miPresenciaGarras = PresenciaGarras.SinGarras;
        }
        else
        {
            miPresenciaGarras = PresenciaGarras.ConGarras;
        }


        /// Longitud cuernos

        int longitud = 0;

        /// Cuerno central. Las posibilidades son 0, 1 y 2
        if (VariablesEstaticas.Genot[soyElNumero, 11] == "MM")
        {
            // Each dominant M allele adds one step: MM adds 2, a mixed pair adds 1, and mm adds
            // nothing.
            longitud++;
            longitud++;
        }
        else if (VariablesEstaticas.Genot[soyElNumero, 11] == "Mm" || VariablesEstaticas.Genot[soyElNumero, 11] == "mM")
        {
            longitud++;
        }
        else
        {
            
        }

        /// Cuerno de la nariz. Las posibilidades son 0, 1 y 2
        if (VariablesEstaticas.Genot[soyElNumero, 12] == "NN")
        {
            // The nose horn locus works the same way, so longitud ends between 0 and 4. For
            // example, Mm with NN gives 3.
            longitud++;
            longitud++;
        }
        else if (VariablesEstaticas.Genot[soyElNumero, 12] == "Nn" || VariablesEstaticas.Genot[soyElNumero, 12] == "nN")
        {
            longitud++;
        }
        else
        {
            
        }


        /// Asignación del fenotipo a través de la variable generada:
        switch (longitud)
        {
            // Every value that can occur, 0 to 4, has a case. The default branch is only reached
            // if that range changes.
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

        //////////////// A partir de aqui asignaciones de acciones según el fenotipo.


        //// El pixelife

        ///Sexo
        if (miSexoMendelio == SexoMendelio.Macho)
        {
            // Males wear the bow tie and females the collar, so exactly one of the two is active.
            ObjetoCollar.SetActive(false);
            ObjetoPajarita.SetActive(true);
        }
        else
        {
            ObjetoCollar.SetActive(true);
            ObjetoPajarita.SetActive(false);
        }



        //// Cuerno
        if (miPresenciaCuerno == PresenciaCuerno.ConCuerno)
        {
            ObjetoCuerno.SetActive(true);
        }
        else
        {
            ObjetoCuerno.SetActive(false);
        }


        //// Miopía
        if (miMiopia == Miopia.SiMiope)
        {
            ObjetoGafas.SetActive(true);
        }
        else
        {
            ObjetoGafas.SetActive(false);
        }


        //// Color pecho
        switch (miColorPecho)
        {
            // The chest colour replaces the main texture of the TigerDrago renderer's material
            // instance.
            case ColorPecho.Amarillo:
                rendererTiger.material.mainTexture = texturaAmarilla;
                break;
            case ColorPecho.Naranja:
                rendererTiger.material.mainTexture = texturaNaranja;
                break;
            case ColorPecho.Rojo:
                rendererTiger.material.mainTexture = texturaRoja;
                break;
            default:
                Debug.Log("Ningún color conocido en el switch");
                break;
        }

        //// Cuernos laterales
        if (miCuernosLaterales == CuernosLaterales.Con3CuernosLaterales)
        {
            // Blend shapes 7, 8 and 9 are set together. A weight of 0 leaves the three lateral
            // horns in place, and 100 removes them.
            BlendShapes.SetBlendShapeWeight(7, 0);
            BlendShapes.SetBlendShapeWeight(8, 0);
            BlendShapes.SetBlendShapeWeight(9, 0);
        }
        else
        {
            BlendShapes.SetBlendShapeWeight(7, 100);
            BlendShapes.SetBlendShapeWeight(8, 100);
            BlendShapes.SetBlendShapeWeight(9, 100);
        }

        //// Alas
        if (miPresenciaAlas == PresenciaAlas.ConAlas)
        {
            // Both living branches switch the body roots back on, so the result does not depend on
            // their state in the prefab. The tomb is only touched when it was found.
            ObjetoCuerpo1.SetActive(true);
            ObjetoCuerpo2.SetActive(true);
            if (ObjetoTumba != null) {ObjetoTumba.SetActive(false);}
            ObjetoAlaL.transform.localScale = new Vector3(1f, 1f, 1f);
            ObjetoAlaD.transform.localScale = new Vector3(1f, 1f, 1f);
        }
        else if (miPresenciaAlas == PresenciaAlas.SinAlas)
        {
            ObjetoCuerpo1.SetActive(true);
            ObjetoCuerpo2.SetActive(true);
            if (ObjetoTumba != null) {ObjetoTumba.SetActive(false);}
            // A wingless creature keeps its wing bones but shrinks them to 0.1 on every axis.
            ObjetoAlaL.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
            ObjetoAlaD.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
        }
        else
        {
            // A dead creature hides both body roots and shows the tomb. The wing scale is left
            // unchanged, because the wing bones sit under the CG root that is being hidden.
            ObjetoCuerpo1.SetActive(false);
            ObjetoCuerpo2.SetActive(false);
            if (ObjetoTumba != null) {ObjetoTumba.SetActive(true);}
        }

        //// Forma de rabo
        if(miFormaRabo == FormaRabo.RaboFino)
        {
            ObjetoRabo.SetActive (false);
        }
        else
        {
            ObjetoRabo.SetActive(true);
        }


        /// Forma y color de ojos

        if (miColorOjos == ColorOjos.OjoAzul && miFormaOjos == FormaOjos.OjoGato)
        {
            // The six branches cover every pair of colour and shape values, so the final else only
            // logs if a new enum value is added.
            renderOjoDragon.material.mainTexture = texturaOjoAzulGato;
        }
        else if (miColorOjos == ColorOjos.OjoAzul && miFormaOjos == FormaOjos.OjoRedondo)
        {
            renderOjoDragon.material.mainTexture = texturaOjoAzulRedondo;
        }
        else if (miColorOjos == ColorOjos.OjoVerde && miFormaOjos == FormaOjos.OjoGato)
        {
            renderOjoDragon.material.mainTexture = texturaOjoVerdeGato;
        }
        else if (miColorOjos == ColorOjos.OjoVerde && miFormaOjos == FormaOjos.OjoRedondo)
        {
            renderOjoDragon.material.mainTexture = texturaOjoVerdeRedondo;
        }
        else if (miColorOjos == ColorOjos.OjoAmarillo && miFormaOjos == FormaOjos.OjoGato)
        {
            renderOjoDragon.material.mainTexture = texturaOjoAmarilloGato;
        }
        else if (miColorOjos == ColorOjos.OjoAmarillo && miFormaOjos == FormaOjos.OjoRedondo)
        {
            renderOjoDragon.material.mainTexture = texturaOjoAmarilloRedondo;
        }
        else
        {
            Debug.Log("**************No he encontrado eso tio");
        }

        /// Garras
        if (miPresenciaGarras == PresenciaGarras.ConGarras)
        {
            // All four claw objects, front and back on both sides, are switched together.
            ObjetoGarraDelanteL.SetActive(true);
            ObjetoGarraDelanteR.SetActive(true);
            ObjetoGarraAtrasL.SetActive(true);
            ObjetoGarraAtrasR.SetActive(true);
        }
        else
        {
            ObjetoGarraDelanteL.SetActive(false);
            ObjetoGarraDelanteR.SetActive(false);
            ObjetoGarraAtrasL.SetActive(false);
            ObjetoGarraAtrasR.SetActive(false);
        }


        ///Longitud cuernos
        switch (miLongitudCuernos)
        {
            // Horn length maps to blend shape 6 in steps of 25, from 100 for Cuerno0 to 0 for
            // Cuerno4. More dominant alleles therefore mean a lower weight; longitud 3 sets 25.
            case LongitudCuernos.Cuerno0:
            BlendShapes.SetBlendShapeWeight(6, 100);
            break;
            case LongitudCuernos.Cuerno1:
            BlendShapes.SetBlendShapeWeight(6, 75);
            break;
            case LongitudCuernos.Cuerno2:
            BlendShapes.SetBlendShapeWeight(6, 50);
            break;
            case LongitudCuernos.Cuerno3:
            BlendShapes.SetBlendShapeWeight(6, 25);
            break;
            case LongitudCuernos.Cuerno4:
            BlendShapes.SetBlendShapeWeight(6, 0);
            break;
            default:
            Debug.Log("No encuentro una longitud adecuada");
            break;
        }
        
        //// Presencia de incisivos
        if (miPresenciaIncisivos == PresenciaIncisivos.SinIncisivos)
        {
            // The teeth follow miPresenciaIncisivos, which already includes the tail locus
            // condition.
            ObjetoDientes.SetActive(false);
        }
        else
        {
            ObjetoDientes.SetActive(true);
        }

    }



  /// <summary>
  /// Fills the panel for the whole litter and reads rows 0 to 9 of the shared tables, so all ten
  /// rows must be filled first. EstoyEnLey chooses the block: 0 uses the general count tables, 1
  /// and 2 count locus 1, and 3 counts loci 1 and 2 together. Any other value writes nothing to the
  /// panel.
  /// </summary>
  void HacerRecuento()
    {

        //No se hace recuento aquí, sino que se traspasaran los datos a una matriz divisora. Aquí simplemente se hace el recuento y
        //se distribuyen en filas y columnas.
        //En el recuento debe estar para cada fila tambien los recuentos de cada fenotipo y genotipo de la misma manera. 
        //Lo mismo para la parte del texto.


        //Sin ley==============================================
        if (VariablesEstaticas.EstoyEnLey == 0)
        {
            // Must run first. It rewrites mixed pairs in Genot into the order used by
            // listaGTOficiales and fills the count tables and FTTotalHijoTexto that every branch
            // below reads.
            CreaMatricesDeFenotiposYGenotipos();

            string saleTextoGenotipo = string.Empty;    //Dara salida a todos los genotipos para escribirlos en texto.
            string saleTextoFenotipo = string.Empty;    //Dara salida a todos los fenotipos para escribirlos en texto.
            string saleTextoRecuentoGenotiposconenter = string.Empty;    //Dara salida a todos los recuentos de CADA genotipo, para escribirlos en texto.
            string saleTextoRecuentoFenotiposconenter = string.Empty;    //Dara salida a todos los recuentos de CADA fenotipo, para escribirlos en texto.

            if(VariablesEstaticas.caracter2AMostrarEnElPanel == -1)     //Cuando es TONTO
            {



                // Lines are built in the order of the official lists, so each count line matches
                // the name on the same line of the neighbouring Text.
                for (int y = 0; y < VariablesEstaticas.numeroDeElementosDeFTEnElCaracter[VariablesEstaticas.caracter1AMostrarEnElPanel]; y++)
                {
                    saleTextoFenotipo = saleTextoFenotipo + VariablesEstaticas.listaFTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, y] + "\n";
                    saleTextoRecuentoFenotiposconenter = saleTextoRecuentoFenotiposconenter + VariablesEstaticas.recuentoDeFTOficial[VariablesEstaticas.caracter1AMostrarEnElPanel, y].ToString() + "\n";
                }

                miTextoParaTextoFenotipos.text = saleTextoFenotipo;
                miTextoParaNumCadaFenotipo.text = saleTextoRecuentoFenotiposconenter;

                // The genotype list is built the same way from the genotype tables, one line per
                // entry of listaGTOficiales.
                for (int y = 0; y < VariablesEstaticas.numeroDeElementosDeGTEnElCaracter[VariablesEstaticas.caracter1AMostrarEnElPanel]; y++)
                {
                    saleTextoGenotipo = saleTextoGenotipo + VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, y] + "\n";
                    saleTextoRecuentoGenotiposconenter = saleTextoRecuentoGenotiposconenter + VariablesEstaticas.recuentoDeGTOficial[VariablesEstaticas.caracter1AMostrarEnElPanel, y].ToString() + "\n";
                }

                miTextoParaTextoGenotipos.text = saleTextoGenotipo;
                miTextoParaNumCadaGenotipo.text = saleTextoRecuentoGenotiposconenter;

            }
            else if(VariablesEstaticas.caracter2AMostrarEnElPanel == 12)   //Cuando es COMBINABLE CON CARACTER LETAL. 
                //Que los parámetros en 12, que es en este caso, será uno de los que siempre estará activo.

            {
                // Locus 12 has no phenotype row of its own in CreaMatricesDeFenotiposYGenotipos,
                // because its effect goes into row 11. Only the first character's phenotypes are
                // listed here, while genotypes are crossed below.
                for (int y = 0; y < VariablesEstaticas.numeroDeElementosDeFTEnElCaracter[VariablesEstaticas.caracter1AMostrarEnElPanel]; y++)
                {
                    saleTextoFenotipo = saleTextoFenotipo + VariablesEstaticas.listaFTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, y] + "\n";
                    saleTextoRecuentoFenotiposconenter = saleTextoRecuentoFenotiposconenter + VariablesEstaticas.recuentoDeFTOficial[VariablesEstaticas.caracter1AMostrarEnElPanel, y].ToString() + "\n";
                }

                miTextoParaTextoFenotipos.text = saleTextoFenotipo;
                miTextoParaNumCadaFenotipo.text = saleTextoRecuentoFenotiposconenter;




                int vueltaPorFilas = 0;  //Variable que cuenta la vuelta en la que se está para posicionarse en el array adecuado.

                // Rows form the cross product of the two genotype lists, with the first character
                // in the outer loop. The row index is y times the length of the locus 12 list plus
                // x, so with three genotypes each, y 1 and x 2 is row 5.
                for(int y = 0; y < VariablesEstaticas.numeroDeElementosDeGTEnElCaracter[VariablesEstaticas.caracter1AMostrarEnElPanel]; y++){
                    for(int x = 0; x < VariablesEstaticas.numeroDeElementosDeGTEnElCaracter[VariablesEstaticas.caracter2AMostrarEnElPanel]; x++){

                        //Aquí se realiza el recuento de los datos
                        saleTextoGenotipo = saleTextoGenotipo + VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel,y] + ". "
                            + VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel,x] + "\n";

                        // Counts offspring whose two stored pairs match both labels. This depends
                        // on the order already fixed by CreaMatricesDeFenotiposYGenotipos, since a
                        // pair left as aA would not match Aa. The & on bools evaluates both sides
                        // but gives the same result as &&.
                        int contadorDelGenotipo = 0;
                        for(int z = 0; z < 10; z++){
                            if(VariablesEstaticas.Genot[z,VariablesEstaticas.caracter1AMostrarEnElPanel] == VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel,y] &
                               VariablesEstaticas.Genot[z,VariablesEstaticas.caracter2AMostrarEnElPanel] == VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel,x]){
                                contadorDelGenotipo ++;
                            }
                        }
                        // Adds to the stored value instead of assigning it, and this method never
                        // clears RecuentoGenotipoDeLaFila, so the number shown includes whatever
                        // the cell held before.
                        VariablesEstaticas.RecuentoGenotipoDeLaFila[vueltaPorFilas] = VariablesEstaticas.RecuentoGenotipoDeLaFila[vueltaPorFilas] + contadorDelGenotipo;

                        saleTextoRecuentoGenotiposconenter = saleTextoRecuentoGenotiposconenter + VariablesEstaticas.RecuentoGenotipoDeLaFila[vueltaPorFilas].ToString() + "\n";

                        vueltaPorFilas++;
                    }
                }

                miTextoParaTextoGenotipos.text = saleTextoGenotipo;
                miTextoParaNumCadaGenotipo.text = saleTextoRecuentoGenotiposconenter;
            }
            else
            {   //Cuando es COMBIANBLE. Aqui se puede hacer tambien kas gt y ft
                //Aqui hay que hacer el resumen de lo que saldrá en el texto
                int vueltaPorFilas = 0;  //Variable que cuenta la vuelta en la que se está para posicionarse en el array adecuado.
                // Phenotype rows cross the two characters' phenotype lists and are matched against
                // FTTotalHijoTexto, which holds label text rather than indices.
                for(int y = 0; y < VariablesEstaticas.numeroDeElementosDeFTEnElCaracter[VariablesEstaticas.caracter1AMostrarEnElPanel]; y++){
                    for(int x = 0; x < VariablesEstaticas.numeroDeElementosDeFTEnElCaracter[VariablesEstaticas.caracter2AMostrarEnElPanel]; x++){

                        //Aquí se realiza el recuento de los datos
                        saleTextoFenotipo = saleTextoFenotipo + VariablesEstaticas.listaFTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel,y] + ". "
                            + VariablesEstaticas.listaFTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel,x] + "\n";

                        int contadorDelFenotipo = 0;
                        for(int z = 0; z < 10; z++){
                            if(VariablesEstaticas.FTTotalHijoTexto[z,VariablesEstaticas.caracter1AMostrarEnElPanel] == VariablesEstaticas.listaFTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel,y] &
                               VariablesEstaticas.FTTotalHijoTexto[z,VariablesEstaticas.caracter2AMostrarEnElPanel] == VariablesEstaticas.listaFTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel,x]){
                                contadorDelFenotipo ++;
                            }
                        }
                        // Accumulates in the same way as the genotype rows. vueltaPorFilas equals
                        // y times the length of the second list plus x.
                        VariablesEstaticas.RecuentoFenotipoDeLaFila[vueltaPorFilas] = VariablesEstaticas.RecuentoFenotipoDeLaFila[vueltaPorFilas] + contadorDelFenotipo;

                        saleTextoRecuentoFenotiposconenter = saleTextoRecuentoFenotiposconenter + VariablesEstaticas.RecuentoFenotipoDeLaFila[vueltaPorFilas].ToString() + "\n";

                        vueltaPorFilas++;
                    }
                }


                miTextoParaTextoFenotipos.text = saleTextoFenotipo;
                miTextoParaNumCadaFenotipo.text = saleTextoRecuentoFenotiposconenter;

                // A separate row counter is used for genotypes, because the genotype cross product
                // usually has a different size from the phenotype one.
                int vueltaPorFilasGenotipo = 0;  //Variable que cuenta la vuelta en la que se está para posicionarse en el array adecuado.
                for(int y = 0; y < VariablesEstaticas.numeroDeElementosDeGTEnElCaracter[VariablesEstaticas.caracter1AMostrarEnElPanel]; y++){
                    for(int x = 0; x < VariablesEstaticas.numeroDeElementosDeGTEnElCaracter[VariablesEstaticas.caracter2AMostrarEnElPanel]; x++){


                        //Aqui se pone un if.
                        //Aquí se añaden o no los elementos que no están en el tablero
                        string textoComprobacion = VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel,y] + ". "
                            + VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel,x];

                        // Five combinations of the sex pair and locus 4 are left out of the
                        // printed labels. The same test is repeated below for the count line, so
                        // labels and counts stay on matching lines.
                        if(textoComprobacion != "XY. CC" & 
                            textoComprobacion != "XY. Cc" &
                            textoComprobacion != "XY. cc" &
                            textoComprobacion != "XX. C0" &
                            textoComprobacion != "XX. c0"
                        )
                        {
                            saleTextoGenotipo = saleTextoGenotipo + VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel,y] + ". "
                            + VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel,x] + "\n";
                        }


                        //Aquí se realiza el recuento de los datos

                        int contadorDelGenotipo = 0;
                        // The counting loop and the row index still run for skipped combinations.
                        // Array positions therefore always follow the full cross product even when
                        // fewer lines are printed.
                        for(int z = 0; z < 10; z++){
                            if(VariablesEstaticas.Genot[z,VariablesEstaticas.caracter1AMostrarEnElPanel] == VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel,y] &
                               VariablesEstaticas.Genot[z,VariablesEstaticas.caracter2AMostrarEnElPanel] == VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel,x]){
                                contadorDelGenotipo ++;
                            }
                        }

                        VariablesEstaticas.RecuentoGenotipoDeLaFila[vueltaPorFilasGenotipo] = VariablesEstaticas.RecuentoGenotipoDeLaFila[vueltaPorFilasGenotipo] + contadorDelGenotipo;


                        string textoComprobacion2 = VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel,y] + ". "
                            + VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel,x];

                        if(textoComprobacion2 != "XY. CC" & 
                            textoComprobacion2 != "XY. Cc" &
                            textoComprobacion2 != "XY. cc" &
                            textoComprobacion2 != "XX. C0" &
                            textoComprobacion2 != "XX. c0"
                        )
                        {
                            saleTextoRecuentoGenotiposconenter = saleTextoRecuentoGenotiposconenter + VariablesEstaticas.RecuentoGenotipoDeLaFila[vueltaPorFilasGenotipo].ToString() + "\n";
                        }



                        vueltaPorFilasGenotipo++;
                    }
                }


                miTextoParaTextoGenotipos.text = saleTextoGenotipo;
                miTextoParaNumCadaGenotipo.text = saleTextoRecuentoGenotiposconenter;
            }


        }
        //==========================================================================





        //Ley 1 o Ley 2 ======================================================
        if (VariablesEstaticas.EstoyEnLey == 1 || VariablesEstaticas.EstoyEnLey == 2)
        {
            //Debido a que son casos simples, esto se hará de forma directa, sin matrices de Fenotipo y Genotipo.

            ///Asignado por defecto los mostrados en el text
            miTextoParaTextoGenotipos.text = "AA\nAa\naa";
            // Laws 1 and 2 use fixed labels, and their order must match the counter lines written
            // below.
            miTextoParaTextoFenotipos.text = "Sin Cuerno\nCon Cuerno";



            /// PARA GENOTIPOS
            for (int i = 0; i < 10; i++)
            {
                // Characters 2 and 3 of the full genotype are locus 1. AA and either mixed order
                // show no horn (ft1), and aa shows the horn (ft2), matching the rule in Start.
                if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 2) == "AA")  ///Aqui stá siendo de genotipo total y haciendo reuento
                {
                    // The gt and ft counters are shared statics that this method only increments
                    // and never clears.
                    VariablesEstaticas.gt1++;
                    VariablesEstaticas.ft1++;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 2) == "aa")
                {
                    VariablesEstaticas.gt3++;
                    VariablesEstaticas.ft2++;
                }
                else
                {
                    VariablesEstaticas.gt2++;
                    VariablesEstaticas.ft1++;
                }
            }

            // The three count lines follow the three fixed genotype labels in the same order.
            miTextoParaNumCadaGenotipo.text = VariablesEstaticas.gt1.ToString() + "\n" + VariablesEstaticas.gt2.ToString() + "\n" + VariablesEstaticas.gt3.ToString();
            miTextoParaNumCadaFenotipo.text = VariablesEstaticas.ft1.ToString() + "\n" + VariablesEstaticas.ft2.ToString();

        }





        if (VariablesEstaticas.EstoyEnLey == 3)
        {
            ///Asignado por defecto los mostrados en el text
            miTextoParaTextoGenotipos.text = "AABB\nAABb\nAAbb\nAaBB\nAaBb\nAabb\naaBB\naaBb\naabb";
            // The four phenotype labels are in ft1 to ft4 order.
            miTextoParaTextoFenotipos.text = "Sin Cuerno y Miope\nSin Cuerno y No Miope\nCon Cuerno y Miope\nCon Cuerno y No Miope";
            /// PARA GENOTIPOS
            for (int i = 0; i < 10; i++)
            {
                // Characters 2 to 5 cover loci 1 and 2. Both orders of each mixed pair are listed,
                // so all sixteen possible draws land in one of the nine genotype rows. ft1 has an
                // A and a B, ft2 an A with bb, ft3 aa with a B, and ft4 is aabb.
                if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AABB")  ///Aqui stá siendo de genotipo total y haciendo reuento
                {
                    VariablesEstaticas.gt1++;
                    VariablesEstaticas.ft1++;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AABb" ||
                         VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AAbB")
                {
                    VariablesEstaticas.gt2++;
                    VariablesEstaticas.ft1++;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AAbb")
                {
                    VariablesEstaticas.gt3++;
                    VariablesEstaticas.ft2++;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AaBB" ||
                         VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aABB")
                {
                    VariablesEstaticas.gt4++;
                    VariablesEstaticas.ft1++;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AaBb" ||
                         VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aABb" ||
                         VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AabB" ||
                         VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aAbB")
                {
                    VariablesEstaticas.gt5++;
                    VariablesEstaticas.ft1++;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "Aabb" ||
                         VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aAbb")
                {
                    VariablesEstaticas.gt6++;
                    VariablesEstaticas.ft2++;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aaBB")
                {
                    VariablesEstaticas.gt7++;
                    VariablesEstaticas.ft3++;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aaBb" ||
                     VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aabB")
                {
                    VariablesEstaticas.gt8++;
                    VariablesEstaticas.ft3++;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aabb")
                {
                    VariablesEstaticas.gt9++;
                    VariablesEstaticas.ft4++;
                }
            }
            //  ASIGANCION DE datos a lo que hay en el panel
            

            miTextoParaNumCadaGenotipo.text = VariablesEstaticas.gt1.ToString() + "\n" + VariablesEstaticas.gt2.ToString() + "\n" +
            VariablesEstaticas.gt3.ToString() + "\n" + VariablesEstaticas.gt4.ToString() + "\n" +
            VariablesEstaticas.gt5.ToString() + "\n" + VariablesEstaticas.gt6.ToString() + "\n" +
            VariablesEstaticas.gt7.ToString() + "\n" + VariablesEstaticas.gt8.ToString() + "\n" + VariablesEstaticas.gt9.ToString();


            // The four phenotype counts are written in the same order as their labels.
            miTextoParaNumCadaFenotipo.text = VariablesEstaticas.ft1.ToString() + "\n" + VariablesEstaticas.ft2.ToString() + "\n" +
                VariablesEstaticas.ft3.ToString() + "\n" + VariablesEstaticas.ft4.ToString();
        }



    }

  /// <summary>
  /// For each offspring and locus, rewrites mixed pairs into one order, stores a phenotype index
  /// and its label, and increments the matching genotype and phenotype count cells. The column
  /// chosen must match that pair's position in listaGTOficiales and listaFTOficiales. Counts are
  /// never cleared here. A locus 4 or locus 8 pair that matches no branch adds nothing and leaves
  /// that offspring's phenotype cell as it was.
  /// </summary>
  private void CreaMatricesDeFenotiposYGenotipos(){
      //Tengo un genotipo de parámetros que es Genot[] que da todo el genotipo
      //Lo que haré es con cada uno de los parámetros ver cuál coincide con la lista
      //Va uno a uno de forma ord

      for(int j = 0; j < 10; j++){
          //Aquí la pregunta será: ¿Con qué genotipos se cruza y que fenotipo se debe activar?
          //Repetir esto para todos los parámetros
          //Empezar por XY. Este es un poco bipolar, así que lo separo de todos
          if(VariablesEstaticas.Genot[j,0] == "XY" || VariablesEstaticas.Genot[j,0] == "YX"){
              // Start has already turned YX into XY. XY is phenotype 0 and any other pair is
              // phenotype 1, with genotype and phenotype columns matching.
              VariablesEstaticas.Genot[j,0] = "XY";
              VariablesEstaticas.FTTotalHijoNumerico[j,0] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,0] = VariablesEstaticas.listaFTOficiales[0,VariablesEstaticas.FTTotalHijoNumerico[j,0]];
              VariablesEstaticas.recuentoDeGTOficial[0,0]++;
              VariablesEstaticas.recuentoDeFTOficial[0,0]++;
          }
          else{
              VariablesEstaticas.FTTotalHijoNumerico[j,0] = 1;
              VariablesEstaticas.FTTotalHijoTexto[j,0] = VariablesEstaticas.listaFTOficiales[0,VariablesEstaticas.FTTotalHijoNumerico[j,0]];
              VariablesEstaticas.recuentoDeGTOficial[0,1]++;
              VariablesEstaticas.recuentoDeFTOficial[0,1]++;

          }


          //Para forma del cuerno, de este en adelante solo son cosas menzilianas.
          if(VariablesEstaticas.Genot[j,1] == "AA"){
              // Pattern for the simple dominant loci: the dominant homozygote is genotype column
              // 0, and the mixed pair, rewritten dominant first, is column 1. Everything else is
              // column 2. The first two share phenotype 0 and the last is phenotype 1.
              VariablesEstaticas.FTTotalHijoNumerico[j,1] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,1] = VariablesEstaticas.listaFTOficiales[1,VariablesEstaticas.FTTotalHijoNumerico[j,1]];
              VariablesEstaticas.recuentoDeGTOficial[1,0]++;
              VariablesEstaticas.recuentoDeFTOficial[1,0]+=1;
          }
          else if(VariablesEstaticas.Genot[j,1] == "Aa" || VariablesEstaticas.Genot[j,1] == "aA"){
              VariablesEstaticas.Genot[j,1] = "Aa";
              VariablesEstaticas.FTTotalHijoNumerico[j,1] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,1] = VariablesEstaticas.listaFTOficiales[1,VariablesEstaticas.FTTotalHijoNumerico[j,1]];
              VariablesEstaticas.recuentoDeGTOficial[1,1]++;
              VariablesEstaticas.recuentoDeFTOficial[1,0]+=1;
          }
          else{
              VariablesEstaticas.FTTotalHijoNumerico[j,1] = 1;
              VariablesEstaticas.FTTotalHijoTexto[j,1] = VariablesEstaticas.listaFTOficiales[1,VariablesEstaticas.FTTotalHijoNumerico[j,1]];
              VariablesEstaticas.recuentoDeGTOficial[1,2]++;
              VariablesEstaticas.recuentoDeFTOficial[1,1]++;
          }


          // Para Miopía
          if(VariablesEstaticas.Genot[j,2] == "BB"){
              VariablesEstaticas.FTTotalHijoNumerico[j,2] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,2] = VariablesEstaticas.listaFTOficiales[2,VariablesEstaticas.FTTotalHijoNumerico[j,2]];
              VariablesEstaticas.recuentoDeGTOficial[2,0]++;
              VariablesEstaticas.recuentoDeFTOficial[2,0]+=1;
          }
          else if(VariablesEstaticas.Genot[j,2] == "Bb" || VariablesEstaticas.Genot[j,2] == "bB"){
              VariablesEstaticas.Genot[j,2] = "Bb";
              VariablesEstaticas.FTTotalHijoNumerico[j,2] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,2] = VariablesEstaticas.listaFTOficiales[2,VariablesEstaticas.FTTotalHijoNumerico[j,2]];
              VariablesEstaticas.recuentoDeGTOficial[2,1]++;
              VariablesEstaticas.recuentoDeFTOficial[2,0]+=1;
          }
          else{
              VariablesEstaticas.FTTotalHijoNumerico[j,2] = 1;
              VariablesEstaticas.FTTotalHijoTexto[j,2] = VariablesEstaticas.listaFTOficiales[2,VariablesEstaticas.FTTotalHijoNumerico[j,2]];
              VariablesEstaticas.recuentoDeGTOficial[2,2]++;
              VariablesEstaticas.recuentoDeFTOficial[2,1]++;
          }

          //Para pecho
          if(VariablesEstaticas.Genot[j,3] == "KK"){
              // Chest keeps three phenotypes. KK is 0, KQ in either order is 1, and any other pair
              // is 2, so the mixed pair has its own label.
              VariablesEstaticas.FTTotalHijoNumerico[j,3] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,3] = VariablesEstaticas.listaFTOficiales[3,VariablesEstaticas.FTTotalHijoNumerico[j,3]];
              VariablesEstaticas.recuentoDeGTOficial[3,0]++;
              VariablesEstaticas.recuentoDeFTOficial[3,0]++;
          }
          else if(VariablesEstaticas.Genot[j,3] == "KQ" || VariablesEstaticas.Genot[j,3] == "QK"){
              VariablesEstaticas.Genot[j,3] = "KQ";
              VariablesEstaticas.FTTotalHijoNumerico[j,3] = 1;
              VariablesEstaticas.FTTotalHijoTexto[j,3] = VariablesEstaticas.listaFTOficiales[3,VariablesEstaticas.FTTotalHijoNumerico[j,3]];
              VariablesEstaticas.recuentoDeGTOficial[3,1]++;
              VariablesEstaticas.recuentoDeFTOficial[3,1]++;
          }
          else{  //OJO CON EL TEMA DE RECESIBIDAD PUES NO ES EL MISMO
              VariablesEstaticas.FTTotalHijoNumerico[j,3] = 2;
              VariablesEstaticas.FTTotalHijoTexto[j,3] = VariablesEstaticas.listaFTOficiales[3,VariablesEstaticas.FTTotalHijoNumerico[j,3]];
              VariablesEstaticas.recuentoDeGTOficial[3,2]++;
              VariablesEstaticas.recuentoDeFTOficial[3,2]++;
          }

          //Para cuernos laterales
          if(VariablesEstaticas.Genot[j,4] == "CC"){
              // Five genotype columns: CC, Cc, cc, C0 and c0. Any pair with a capital C is
              // phenotype 0 and the rest are phenotype 1, matching the lateral horn rule in Start.
              VariablesEstaticas.FTTotalHijoNumerico[j,4] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,4] = VariablesEstaticas.listaFTOficiales[4,VariablesEstaticas.FTTotalHijoNumerico[j,4]];
              VariablesEstaticas.recuentoDeGTOficial[4,0]++;
              VariablesEstaticas.recuentoDeFTOficial[4,0]+=1;
          }
          else if(VariablesEstaticas.Genot[j,4] == "Cc" || VariablesEstaticas.Genot[j,4] == "cC"){
              VariablesEstaticas.Genot[j,4] = "Cc";
              VariablesEstaticas.FTTotalHijoNumerico[j,4] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,4] = VariablesEstaticas.listaFTOficiales[4,VariablesEstaticas.FTTotalHijoNumerico[j,4]];
              VariablesEstaticas.recuentoDeGTOficial[4,1]++;
              VariablesEstaticas.recuentoDeFTOficial[4,0]+=1;
          }
          else if(VariablesEstaticas.Genot[j,4] == "cc"){
              VariablesEstaticas.FTTotalHijoNumerico[j,4] = 1;
              VariablesEstaticas.FTTotalHijoTexto[j,4] = VariablesEstaticas.listaFTOficiales[4,VariablesEstaticas.FTTotalHijoNumerico[j,4]];
              VariablesEstaticas.recuentoDeGTOficial[4,2]++;
              VariablesEstaticas.recuentoDeFTOficial[4,1]+=1;
          }
          else if(VariablesEstaticas.Genot[j,4] == "C0" || VariablesEstaticas.Genot[j,4] == "0C"){   //Puedo abrir muchas opciones aqui
              // The 0C and 0c checks only matter for rows that were not already reordered in
              // Start.
              VariablesEstaticas.Genot[j,4] = "C0";
              VariablesEstaticas.FTTotalHijoNumerico[j,4] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,4] = VariablesEstaticas.listaFTOficiales[4,VariablesEstaticas.FTTotalHijoNumerico[j,4]];
              VariablesEstaticas.recuentoDeGTOficial[4,3]++;
              VariablesEstaticas.recuentoDeFTOficial[4,0]+=1;
          }
          else if(VariablesEstaticas.Genot[j,4] == "c0" || VariablesEstaticas.Genot[j,4] == "0c"){   //Puedo abrir muchas opciones aqui
              VariablesEstaticas.Genot[j,4] = "c0";
              VariablesEstaticas.FTTotalHijoNumerico[j,4] = 1;
              VariablesEstaticas.FTTotalHijoTexto[j,4] = VariablesEstaticas.listaFTOficiales[4,VariablesEstaticas.FTTotalHijoNumerico[j,4]];
              VariablesEstaticas.recuentoDeGTOficial[4,4]++;
              VariablesEstaticas.recuentoDeFTOficial[4,1]+=1;
          }
          else{
          }



          // Para alas
          if(VariablesEstaticas.Genot[j,5] == "WW"){
              // Wings have three separate phenotypes: WW is 0, a mixed pair is 1, and anything
              // else is 2.
              VariablesEstaticas.FTTotalHijoNumerico[j,5] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,5] = VariablesEstaticas.listaFTOficiales[5,VariablesEstaticas.FTTotalHijoNumerico[j,5]];
              VariablesEstaticas.recuentoDeGTOficial[5,0]++;
              VariablesEstaticas.recuentoDeFTOficial[5,0]++;
          }
          else if(VariablesEstaticas.Genot[j,5] == "Ww" || VariablesEstaticas.Genot[j,5] == "wW"){
              VariablesEstaticas.Genot[j,5] = "Ww";
              VariablesEstaticas.FTTotalHijoNumerico[j,5] = 1;
              VariablesEstaticas.FTTotalHijoTexto[j,5] = VariablesEstaticas.listaFTOficiales[5,VariablesEstaticas.FTTotalHijoNumerico[j,5]];
              VariablesEstaticas.recuentoDeGTOficial[5,1]++;
              VariablesEstaticas.recuentoDeFTOficial[5,1]++;
          }
          else{  //OJO CON EL TEMA DE RECESIBIDAD PUES NO ES EL MISMO
              VariablesEstaticas.FTTotalHijoNumerico[j,5] = 2;
              VariablesEstaticas.FTTotalHijoTexto[j,5] = VariablesEstaticas.listaFTOficiales[5,VariablesEstaticas.FTTotalHijoNumerico[j,5]];
              VariablesEstaticas.recuentoDeGTOficial[5,2]++;
              VariablesEstaticas.recuentoDeFTOficial[5,2]++;
          }

          // Para forma de rabo -- Que es como el tema del cuerno, pero son más AaBbCc y así.
          if(VariablesEstaticas.Genot[j,6] == "RR"){
              VariablesEstaticas.FTTotalHijoNumerico[j,6] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,6] = VariablesEstaticas.listaFTOficiales[6,VariablesEstaticas.FTTotalHijoNumerico[j,6]];
              VariablesEstaticas.recuentoDeGTOficial[6,0]++;
              VariablesEstaticas.recuentoDeFTOficial[6,0]+=1;
          }
          else if(VariablesEstaticas.Genot[j,6] == "Rr" || VariablesEstaticas.Genot[j,6] == "rR"){
              VariablesEstaticas.Genot[j,6] = "Rr";
              VariablesEstaticas.FTTotalHijoNumerico[j,6] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,6] = VariablesEstaticas.listaFTOficiales[6,VariablesEstaticas.FTTotalHijoNumerico[j,6]];
              VariablesEstaticas.recuentoDeGTOficial[6,1]++;
              VariablesEstaticas.recuentoDeFTOficial[6,0]+=1;
          }
          else{
              VariablesEstaticas.FTTotalHijoNumerico[j,6] = 1;
              VariablesEstaticas.FTTotalHijoTexto[j,6] = VariablesEstaticas.listaFTOficiales[6,VariablesEstaticas.FTTotalHijoNumerico[j,6]];
              VariablesEstaticas.recuentoDeGTOficial[6,2]++;
              VariablesEstaticas.recuentoDeFTOficial[6,1]++;
          }

          //  Para forma de Incisivos
          if(VariablesEstaticas.Genot[j,7] == "II"){
              // The genotype column comes from locus 7 alone, but the phenotype also needs rr at
              // locus 6, whose order was fixed just above. For example, II with Rr is phenotype 1,
              // and II with rr is phenotype 0.
              VariablesEstaticas.recuentoDeGTOficial[7,0]++;
              if(VariablesEstaticas.Genot[j,6] == "rr"){
                  VariablesEstaticas.FTTotalHijoNumerico[j,7] = 0;
                  VariablesEstaticas.FTTotalHijoTexto[j,7] = VariablesEstaticas.listaFTOficiales[7,VariablesEstaticas.FTTotalHijoNumerico[j,7]];
                  VariablesEstaticas.recuentoDeFTOficial[7,0]+=1;
              }
              else{
                  VariablesEstaticas.FTTotalHijoNumerico[j,7] = 1;
                  VariablesEstaticas.FTTotalHijoTexto[j,7] = VariablesEstaticas.listaFTOficiales[7,VariablesEstaticas.FTTotalHijoNumerico[j,7]];
                  VariablesEstaticas.recuentoDeFTOficial[7,1]+=1;
              }
          }
          else if(VariablesEstaticas.Genot[j,7] == "Ii" || VariablesEstaticas.Genot[j,7] == "iI"){
              VariablesEstaticas.Genot[j,7] = "Ii";
              VariablesEstaticas.recuentoDeGTOficial[7,1]++;
              if(VariablesEstaticas.Genot[j,6] == "rr"){
                  VariablesEstaticas.FTTotalHijoNumerico[j,7] = 0;
                  VariablesEstaticas.FTTotalHijoTexto[j,7] = VariablesEstaticas.listaFTOficiales[7,VariablesEstaticas.FTTotalHijoNumerico[j,7]];
                  VariablesEstaticas.recuentoDeFTOficial[7,0]+=1;
              }
              else{
                  VariablesEstaticas.FTTotalHijoNumerico[j,7] = 1;
                  VariablesEstaticas.FTTotalHijoTexto[j,7] = VariablesEstaticas.listaFTOficiales[7,VariablesEstaticas.FTTotalHijoNumerico[j,7]];
                  VariablesEstaticas.recuentoDeFTOficial[7,1]+=1;
              }
          }
          else{     ///OJO PUES NO ES POR RECESIVIDAD
              VariablesEstaticas.FTTotalHijoNumerico[j,7] = 1;
              VariablesEstaticas.FTTotalHijoTexto[j,7] = VariablesEstaticas.listaFTOficiales[7,VariablesEstaticas.FTTotalHijoNumerico[j,7]];
              VariablesEstaticas.recuentoDeGTOficial[7,2]++;
              VariablesEstaticas.recuentoDeFTOficial[7,1]+=1;

          }






         // Para color de ojos
         if(VariablesEstaticas.Genot[j,8] == "ZZ"){
              // Six genotype columns. Any pair containing Z is phenotype 0, VV or VL is phenotype
              // 1, and LL is phenotype 2.
              VariablesEstaticas.FTTotalHijoNumerico[j,8] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,8] = VariablesEstaticas.listaFTOficiales[8,VariablesEstaticas.FTTotalHijoNumerico[j,8]];
              VariablesEstaticas.recuentoDeGTOficial[8,0]++;
              VariablesEstaticas.recuentoDeFTOficial[8,0]+=1;
          }
          else if(VariablesEstaticas.Genot[j,8] == "ZV" || VariablesEstaticas.Genot[j,8] == "VZ"){
              VariablesEstaticas.Genot[j,8] = "ZV";
              VariablesEstaticas.FTTotalHijoNumerico[j,8] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,8] = VariablesEstaticas.listaFTOficiales[8,VariablesEstaticas.FTTotalHijoNumerico[j,8]];
              VariablesEstaticas.recuentoDeGTOficial[8,1]++;
              VariablesEstaticas.recuentoDeFTOficial[8,0]+=1;
          }
          else if(VariablesEstaticas.Genot[j,8] == "ZL" || VariablesEstaticas.Genot[j,8] == "LZ"){
              VariablesEstaticas.Genot[j,8] = "ZL";
              VariablesEstaticas.FTTotalHijoNumerico[j,8] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,8] = VariablesEstaticas.listaFTOficiales[8,VariablesEstaticas.FTTotalHijoNumerico[j,8]];
              VariablesEstaticas.recuentoDeGTOficial[8,2]++;
              VariablesEstaticas.recuentoDeFTOficial[8,0]+=1;
          }
          else if(VariablesEstaticas.Genot[j,8] == "VV"){
              VariablesEstaticas.FTTotalHijoNumerico[j,8] = 1;
              VariablesEstaticas.FTTotalHijoTexto[j,8] = VariablesEstaticas.listaFTOficiales[8,VariablesEstaticas.FTTotalHijoNumerico[j,8]];
              VariablesEstaticas.recuentoDeGTOficial[8,3]++;
              VariablesEstaticas.recuentoDeFTOficial[8,1]+=1;
          }
          else if(VariablesEstaticas.Genot[j,8] == "VL" || VariablesEstaticas.Genot[j,8] == "LV"){
              VariablesEstaticas.Genot[j,8] = "VL";
              VariablesEstaticas.FTTotalHijoNumerico[j,8] = 1;
              VariablesEstaticas.FTTotalHijoTexto[j,8] = VariablesEstaticas.listaFTOficiales[8,VariablesEstaticas.FTTotalHijoNumerico[j,8]];
              VariablesEstaticas.recuentoDeGTOficial[8,4]++;
              VariablesEstaticas.recuentoDeFTOficial[8,1]+=1;
          }
          else if(VariablesEstaticas.Genot[j,8] == "LL"){
              VariablesEstaticas.FTTotalHijoNumerico[j,8] = 2;
              VariablesEstaticas.FTTotalHijoTexto[j,8] = VariablesEstaticas.listaFTOficiales[8,VariablesEstaticas.FTTotalHijoNumerico[j,8]];
              VariablesEstaticas.recuentoDeGTOficial[8,5]++;
              VariablesEstaticas.recuentoDeFTOficial[8,2]++;
          }
          else{     ///OJO PUES NO ES POR RECESIVIDAD
              //Situacion que no debe ocurrir pero puede pasar con la mezcla aleatoria de genotipos.
          }







          //  Para el tema de ojos redondos o de gato
          if(VariablesEstaticas.Genot[j,9] == "FF"){
              // Eye shape follows the simple dominant pattern: any F is phenotype 0 and ff is
              // phenotype 1.
              VariablesEstaticas.FTTotalHijoNumerico[j,9] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,9] = VariablesEstaticas.listaFTOficiales[9,VariablesEstaticas.FTTotalHijoNumerico[j,9]];
              VariablesEstaticas.recuentoDeGTOficial[9,0]++;
              VariablesEstaticas.recuentoDeFTOficial[9,0]+=1;
          }
          else if(VariablesEstaticas.Genot[j,9] == "Ff" || VariablesEstaticas.Genot[j,9] == "fF"){
              VariablesEstaticas.Genot[j,9] = "Ff";
              VariablesEstaticas.FTTotalHijoNumerico[j,9] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,9] = VariablesEstaticas.listaFTOficiales[9,VariablesEstaticas.FTTotalHijoNumerico[j,9]];
              VariablesEstaticas.recuentoDeGTOficial[9,1]++;
              VariablesEstaticas.recuentoDeFTOficial[9,0]+=1;
          }
          else{     ///OJO PUES NO ES POR RECESIVIDAD
              VariablesEstaticas.FTTotalHijoNumerico[j,9] = 1;
              VariablesEstaticas.FTTotalHijoTexto[j,9] = VariablesEstaticas.listaFTOficiales[9,VariablesEstaticas.FTTotalHijoNumerico[j,9]];
              VariablesEstaticas.recuentoDeGTOficial[9,2]++;
              VariablesEstaticas.recuentoDeFTOficial[9,1]++;

          }





          // Para garras
          if(VariablesEstaticas.Genot[j,10] == "GG"){
              // Claws follow the same dominant pattern: any G is phenotype 0 and gg is phenotype
              // 1.
              VariablesEstaticas.FTTotalHijoNumerico[j,10] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,10] = VariablesEstaticas.listaFTOficiales[10,VariablesEstaticas.FTTotalHijoNumerico[j,10]];
              VariablesEstaticas.recuentoDeGTOficial[10,0]++;
              VariablesEstaticas.recuentoDeFTOficial[10,0]+=1;
          }
          else if(VariablesEstaticas.Genot[j,10] == "Gg" || VariablesEstaticas.Genot[j,10] == "gG"){
              VariablesEstaticas.Genot[j,10] = "Gg";
              VariablesEstaticas.FTTotalHijoNumerico[j,10] = 0;
              VariablesEstaticas.FTTotalHijoTexto[j,10] = VariablesEstaticas.listaFTOficiales[10,VariablesEstaticas.FTTotalHijoNumerico[j,10]];
              VariablesEstaticas.recuentoDeGTOficial[10,1]++;
              VariablesEstaticas.recuentoDeFTOficial[10,0]+=1;
          }
          else{     ///OJO PUES NO ES POR RECESIVIDAD
              VariablesEstaticas.FTTotalHijoNumerico[j,10] = 1;
              VariablesEstaticas.FTTotalHijoTexto[j,10] = VariablesEstaticas.listaFTOficiales[10,VariablesEstaticas.FTTotalHijoNumerico[j,10]];
              VariablesEstaticas.recuentoDeGTOficial[10,2]++;
              VariablesEstaticas.recuentoDeFTOficial[10,1]++;

          }





          // Counts dominant M and N alleles together. The total from 0 to 4 becomes the row 11
          // phenotype index, while each locus keeps its own genotype columns in rows 11 and 12.
          // For example, Mm with nn gives 1.
          int contConsumeLongCuernosQueSonMenziles = 0;

          // Para longitud de cuernos. Todos han de tener MN para asegurar, y depende de estos se decide también
          if(VariablesEstaticas.Genot[j,11] == "MM"){
              contConsumeLongCuernosQueSonMenziles++;
              contConsumeLongCuernosQueSonMenziles++;
              VariablesEstaticas.recuentoDeGTOficial[11,0]++;
          }
          else if(VariablesEstaticas.Genot[j,11] == "Mm" || VariablesEstaticas.Genot[j,11] == "mM"){
              VariablesEstaticas.Genot[j,11] = "Mm";    //Quedara con variables AaBb y así, mostrando las siluetas restantes a esta longitud.
              contConsumeLongCuernosQueSonMenziles ++;
              VariablesEstaticas.recuentoDeGTOficial[11,1]++;
          }
          else{//Las que estan bien
              VariablesEstaticas.recuentoDeGTOficial[11,2]++;
          }

          if(VariablesEstaticas.Genot[j,12] == "NN"){
              contConsumeLongCuernosQueSonMenziles++;
              contConsumeLongCuernosQueSonMenziles++;
              VariablesEstaticas.recuentoDeGTOficial[12,0]++;
          }
          else if(VariablesEstaticas.Genot[j,12] == "Nn" || VariablesEstaticas.Genot[j,12] == "nN"){
              VariablesEstaticas.Genot[j,12] = "Nn";
              contConsumeLongCuernosQueSonMenziles ++;
              VariablesEstaticas.recuentoDeGTOficial[12,1]++;
          }
          else{//Las que estan bien
              VariablesEstaticas.recuentoDeGTOficial[12,2]++;
          }

          // Row 12 gets no phenotype entry, because its effect is folded into row 11.
          // listaFTOficiales row 11 must therefore have five entries, for totals 0 to 4.
          VariablesEstaticas.FTTotalHijoNumerico[j,11] = contConsumeLongCuernosQueSonMenziles;
          VariablesEstaticas.FTTotalHijoTexto[j,11] = VariablesEstaticas.listaFTOficiales[11,VariablesEstaticas.FTTotalHijoNumerico[j,11]];
          VariablesEstaticas.recuentoDeFTOficial[11,contConsumeLongCuernosQueSonMenziles]++;

      }
  }

}
