/*
 * Builds one offspring creature per component instance and, on the tenth one, tallies all ten.
 * Start() draws one allele from each parent for 13 gene pairs and stores the pairs in the shared
 * VariablesEstaticas tables. It then turns each pair into a phenotype enum and shows or hides body
 * parts, swaps textures and sets blend-shape weights to match. Each instance uses ContadorHijos
 * minus one both as its row in Genot and as the suffix of the scene object it searches. The
 * instance with row 9 calls HacerRecuento(), which reads rows 0 to 9 and writes the counts into
 * the info panel texts. In mode 0 that tally first runs CreaMatricesDeFenotiposYGenotipos(), which
 * rewrites mixed pairs into one fixed order and fills the per-gene counts the panel prints.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// MonoBehaviour placed on each offspring. All the genetic state it reads and writes lives in the
/// static VariablesEstaticas class, so every instance shares the same tables and counters, and one
/// instance can see what the others wrote.
/// </summary>
public class EstableceCaracteristicasMendelio : MonoBehaviour {
    /// <summary>
    /// Each enum names the visible outcomes of one trait. Start() fills the matching "mi" field
    /// from one row of Genot, usually from one gene pair. Two cases differ: LongitudCuernos
    /// combines pairs 11 and 12, and PresenciaIncisivos also looks at pair 6.
    /// </summary>
    public enum SexoMendelio { Macho, Hembra };									//FT0
    public enum PresenciaCuerno { SinCuerno, ConCuerno };						//FT1
    public enum Miopia { SiMiope, NoMiope };									//FT2
    public enum ColorPecho { Amarillo, Naranja, Rojo };							//FT3
    public enum CuernosLaterales { Con3CuernosLaterales, Sin3CuernosLaterales }	//FT4
    public enum PresenciaAlas { ConAlas, SinAlas, Muerto };						//FT5
    public enum FormaRabo { RaboFino, RaboCorazon };							//FT6
    public enum ColorOjos { OjoAzul, OjoVerde, OjoAmarillo};					//FT8
    public enum FormaOjos { OjoGato, OjoRedondo };								//FT9
    public enum PresenciaGarras { ConGarras, SinGarras };						//FT10
    public enum LongitudCuernos { Cuerno0, Cuerno1, Cuerno2, Cuerno3, Cuerno4 };//FT11
    public enum PresenciaIncisivos { SinIncisivos, ConIncisivos };				//FT7
    /// <summary>
    /// Row of this creature in the shared tables, set in Start() as ContadorHijos minus one. For
    /// example, a counter of 3 gives row 2 and the search root "Mendelito2". The creature with row
    /// 9 is the one that runs the tally.
    /// </summary>
    public int soyElNumero;
    public int borraresta;
    /// <summary>
    /// Rebuilt in Start() as the 13 drawn pairs joined in gene order, giving 26 characters, so the
    /// initial text is discarded. Gene k sits at characters 2k and 2k+1, which is why the tallies
    /// read Substring(2,2) for gene 1 and Substring(2,4) for genes 1 and 2.
    /// </summary>
    public string GenotipoTotal = "XYAABBKKCCWWRRIIBBFFGGMMNN";

    //metodos externos
    private GameObject ObjetoGlobal;
    /// <summary>
    /// Body parts located by path under this creature's root in Start() and toggled there.
    /// GameObject.Find returns null when a path matches nothing; of these objects, only ObjetoTumba
    /// is null-checked before use.
    /// </summary>
    private GameObject ObjetoCollar;
    private GameObject ObjetoCuerno;
    private GameObject ObjetoPajarita;
    private GameObject ObjetoTiger;
    private GameObject ObjetoGafas;
    /// <summary>
    /// Chest textures are chosen by ColorPecho, and eye textures by the combination of ColorOjos
    /// and FormaOjos, giving six eye variants. All are assigned from the inspector.
    /// </summary>
    public Texture texturaAmarilla;
    public Texture texturaNaranja;
    public Texture texturaRoja;
    public Texture texturaOjoAzulRedondo;
    public Texture texturaOjoVerdeRedondo;
    public Texture texturaOjoAmarilloRedondo;
    public Texture texturaOjoAzulGato;
    public Texture texturaOjoVerdeGato;
    public Texture texturaOjoAmarilloGato;
    /// <summary>
    /// Mesh whose blend-shape weights (0 to 100) encode the side horns, shapes 7, 8 and 9, and the
    /// horn length, shape 6.
    /// </summary>
    public SkinnedMeshRenderer BlendShapes;
    [Range(0, 100)]
    public float[] blendShapes;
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
    /// Public, but Start() overwrites it with the result of a path search. It is shown only for the
    /// lethal wing outcome and hidden otherwise.
    /// </summary>
    public GameObject ObjetoTumba;
    private GameObject ObjetoDientes;
    /// <summary>
    /// Floating label that, in mode 0, shows this creature's pair for the one or two genes selected
    /// for the panel.
    /// </summary>
    public TextMesh textoSobreCuernosGO;
    //metodos internos
    private Text miTextoParaTextoGenotipos;
    /// <summary>
    /// The four panel columns, holding genotype names, genotype counts, phenotype names and
    /// phenotype counts, one entry per line. Line k of a names text matches line k of its counts
    /// text. Which canvas supplies them depends on EstoyEnLey, and only the values 0 to 3 assign
    /// them.
    /// </summary>
    private Text miTextoParaNumCadaGenotipo;
    private Text miTextoParaTextoFenotipos;
    private Text miTextoParaNumCadaFenotipo;

    /// <summary>
    /// Phenotypes computed in Start() from this creature's Genot row. They drive the visual changes
    /// only. The tally works from the genotype text in Genot and genotipoTotalHijo instead.
    /// </summary>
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
    public string sexoCapturadoDeLosBotones;     //Hija ó Hijo ó X
	
	//para no liarnos con los cambios, llamamos a una variable fija cada vez que queremos cambiar un alelo
	//FT6
	public int elegidoEn9P;
	/// <summary>
	/// Index picked from each parent for gene 9, which is 18 or 19. It is kept so that gene 10 can
	/// take the same slot of its own pair and be inherited together with gene 9 unless
	/// recombination occurs.
	/// </summary>
	public int elegidoEn9M;
	//FT0 y FT4
	public int elegidoEn0P;
	/// <summary>
	/// Index picked from each parent for gene 0, the sex pair, which is 0 or 1. Gene 4 reuses the
	/// same slot shifted by 8, so it always travels with the sex letter drawn from that parent.
	/// </summary>
	public int elegidoEn0M;

	



    /// <summary>
    /// Runs once per creature. It finds its UI and body parts, fixes the parent strings for modes 1
    /// to 3, draws and stores 13 pairs, triggers the tally on row 9, and then builds the visuals.
    /// Everything after the draw reads this creature's Genot row, so the draw has to come first.
    /// </summary>
    void Start () {
        // ContadorHijos must already include this creature when Start() runs. Subtracting one
        // turns that count into the 0-based row used by Genot, genotipoTotalHijo and the object
        // name.
        soyElNumero = VariablesEstaticas.ContadorHijos - 1;
        //LAS COSAS PREPARATORIAS SON POCAS, AHORA TIENES QUE GENERAR LOS GENOTIPOS
        //Ahora tienes que encontrar los objetos pertinentes
        if (VariablesEstaticas.EstoyEnLey == 0)
        {
            // Mode 0 takes its panel from the Hoja316 sheet, and each of modes 1 to 3 uses its own
            // sheet and canvas. The texts are looked up by full path, so renaming anything in
            // those hierarchies breaks the lookup.
            miTextoParaTextoGenotipos = GameObject.Find("Hoja316(Clone)/CanvasSimu3/PanelInfo/TextoGenotipos").GetComponent<Text>();
            miTextoParaNumCadaGenotipo = GameObject.Find("Hoja316(Clone)/CanvasSimu3/PanelInfo/NumCadaGenotipo").GetComponent<Text>();
            miTextoParaTextoFenotipos = GameObject.Find("Hoja316(Clone)/CanvasSimu3/PanelInfo/TextoFenotipos").GetComponent<Text>();
            miTextoParaNumCadaFenotipo = GameObject.Find("Hoja316(Clone)/CanvasSimu3/PanelInfo/NumCadaFenotipo").GetComponent<Text>();
        }
        if (VariablesEstaticas.EstoyEnLey == 1)
        {
            miTextoParaTextoGenotipos = GameObject.Find("Hoja213(Clone)/CanvasSimu/PanelInfo/TextoGenotipos").GetComponent<Text>();
            miTextoParaNumCadaGenotipo = GameObject.Find("Hoja213(Clone)/CanvasSimu/PanelInfo/NumCadaGenotipo").GetComponent<Text>();
            miTextoParaTextoFenotipos = GameObject.Find("Hoja213(Clone)/CanvasSimu/PanelInfo/TextoFenotipos").GetComponent<Text>();
            miTextoParaNumCadaFenotipo = GameObject.Find("Hoja213(Clone)/CanvasSimu/PanelInfo/NumCadaFenotipo").GetComponent<Text>();
        }
        if (VariablesEstaticas.EstoyEnLey == 2)
        {
            miTextoParaTextoGenotipos = GameObject.Find("Hoja223(Clone)/CanvasSimu2/PanelInfo/TextoGenotipos").GetComponent<Text>();
            miTextoParaNumCadaGenotipo = GameObject.Find("Hoja223(Clone)/CanvasSimu2/PanelInfo/NumCadaGenotipo").GetComponent<Text>();
            miTextoParaTextoFenotipos = GameObject.Find("Hoja223(Clone)/CanvasSimu2/PanelInfo/TextoFenotipos").GetComponent<Text>();
            miTextoParaNumCadaFenotipo = GameObject.Find("Hoja223(Clone)/CanvasSimu2/PanelInfo/NumCadaFenotipo").GetComponent<Text>();
        }
        if (VariablesEstaticas.EstoyEnLey == 3)
        {
            miTextoParaTextoGenotipos = GameObject.Find("Hoja233(Clone)/CanvasSimu3/PanelInfo/TextoGenotipos").GetComponent<Text>();
            miTextoParaNumCadaGenotipo = GameObject.Find("Hoja233(Clone)/CanvasSimu3/PanelInfo/NumCadaGenotipo").GetComponent<Text>();
            miTextoParaTextoFenotipos = GameObject.Find("Hoja233(Clone)/CanvasSimu3/PanelInfo/TextoFenotipos").GetComponent<Text>();
            miTextoParaNumCadaFenotipo = GameObject.Find("Hoja233(Clone)/CanvasSimu3/PanelInfo/NumCadaFenotipo").GetComponent<Text>();
        }

        // Every lookup is rooted at "Mendelito" plus this row number, so each instance touches
        // only its own model. ObjetoGlobal, ObjetoTiger and ObjetoCuerpo1 all resolve the same
        // TigerDrago path.
        ObjetoGlobal = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/TigerDrago");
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
        //cojo el objeto que especifica al mendelio sin alas muerto
        ObjetoTumba = GameObject.Find("Mendelito" + soyElNumero + "/Mendelio/MendelioMuerto");

        // Renderer.material hands back a per-renderer material instance in Unity. The texture
        // swaps below therefore change only this creature.
        Renderer renTiger = ObjetoTiger.GetComponent<Renderer>();
        Renderer renOjo = ObjetoOjoDragon.GetComponent<Renderer>();

        //Para probarlo rápido (y no liarme con la recombinación, escribo 
        //directamente en vez de llamar a la variable
        if (VariablesEstaticas.EstoyEnLey == 1)
        {
            // Modes 1 to 3 overwrite the shared parent strings with fixed crosses that differ only
            // in genes 1 and 2. Mode 1 crosses an aa father with an AA mother, mode 2 Aa with Aa,
            // and mode 3 AaBb with AaBb. In all three, the father carries "c0" at gene 4 and the
            // mother "cc". Mode 0 keeps whatever parents are already stored.
            VariablesEstaticas.genotipoPadre = "XYaabbKKc0wwRRiiZZffggmmNN";
            VariablesEstaticas.genotipoMadre = "XXAAbbKKccwwRRiiZZffggmmNN";
        }
        if (VariablesEstaticas.EstoyEnLey == 2)
        {
            VariablesEstaticas.genotipoPadre = "XYAabbKKc0wwRRiiZZffggmmNN";
            VariablesEstaticas.genotipoMadre = "XXAabbKKccwwRRiiZZffggmmNN";
        }
        if (VariablesEstaticas.EstoyEnLey == 3)
        {
            VariablesEstaticas.genotipoPadre = "XYAaBbKKc0wwRRiiZZffggmmNN";
            VariablesEstaticas.genotipoMadre = "XXAaBbKKccwwRRiiZZffggmmNN";
        }

        // Cleared so that the loop can append the 13 drawn pairs. Both parent strings must hold at
        // least 26 characters, because the loop reads up to index 25.
        GenotipoTotal = string.Empty;
        // One pass per gene, in ascending order. The ascending order matters, because genes 0 and
        // 9 record their picks before genes 4 and 10 reuse them.
        for (int i=0; i<13; i++)
        {
            // Random.Range with int arguments excludes its maximum, so each call yields 2i or
            // 2i+1. For i = 3 it picks character 6 or 7, one of that parent's two alleles for gene
            // 3.
            int letraP = Random.Range(i * 2, i * 2 + 2);
            int letraM = Random.Range(i * 2, i * 2 + 2);

            string genoP_stringFormat = VariablesEstaticas.genotipoPadre.Substring(letraP, 1);
            string genoM_stringFormat = VariablesEstaticas.genotipoMadre.Substring(letraM, 1);

            // Gene 9's picks are saved here and read when i reaches 10.
            if (i == 9)
            {
                elegidoEn9P = letraP;
                elegidoEn9M = letraM;

            }
            //Ahora hago un experimento para recombinarse en el propio gen
            int intRndRecombinacion = Random.Range(0, 50);
            // Range(0, 50) yields 0 to 49, so gene 10 copies gene 9's slot in 50 minus
            // FrecuenciaDeRecombinacion out of 50 draws. With a value of 10 that is 40 draws in
            // 50; with 50 or more it never copies, and with 0 or less it always does. Only the
            // remaining draws keep gene 10's own random pick.
            if (i == 10 && intRndRecombinacion >=  VariablesEstaticas.FrecuenciaDeRecombinacion)
            {
                // Adding 2 moves from gene 9's pair to the same slot of gene 10's pair. For
                // example, index 19, the second allele of gene 9, becomes index 21, the second
                // allele of gene 10.
                genoP_stringFormat = VariablesEstaticas.genotipoPadre.Substring(elegidoEn9P+2, 1);
                genoM_stringFormat = VariablesEstaticas.genotipoMadre.Substring(elegidoEn9M+2, 1);
            }

            // Gene 0 is the first pass, so its picks are stored before gene 4 needs them.
            if (i == 0)
            {
                elegidoEn0P = letraP;
                elegidoEn0M = letraM;
            }
            if (i == 4)
            {
                // Gene 4 ignores its own random pick and takes character 8 or 9, matching the slot
                // chosen for sex. With the mode 1 to 3 father "XY…c0", picking Y (index 1) forces
                // character 9, '0'. A son therefore gets '0' from his father and a daughter gets
                // 'c'.
                genoP_stringFormat = VariablesEstaticas.genotipoPadre.Substring(elegidoEn0P+8, 1);
                genoM_stringFormat = VariablesEstaticas.genotipoMadre.Substring(elegidoEn0M+8, 1);
            }

            //Ahora creo un par de apaños, para generar opciones que antes no estaban implementadas al inicio del proyecto
            string pareja = genoP_stringFormat + genoM_stringFormat;
            // The father's letter comes first, so a son is drawn as "YX" and a '0' from the father
            // leads the pair. These rewrites give the order that later comparisons use, such as
            // the "c0" and "XY" tests.
            if (pareja == "YX") { pareja = "XY"; }
            if (pareja == "0C") { pareja = "C0"; }
            if (pareja == "0c") { pareja = "c0"; }

            // y creo el modelo del mendelito en vez de en el Update lo hago en el Start
            VariablesEstaticas.Genot[soyElNumero, i] = pareja;

            GenotipoTotal = GenotipoTotal + VariablesEstaticas.Genot[soyElNumero,i];


            
            


        }

        //CON ESTA REFERENCIA AUTO AGRUPO POR INDIVIDUOS QUE TIENEN EL MISMO GENOTIPO EN SUS FT MODIFICADOS
       if (VariablesEstaticas.EstoyEnLey == 0)
        {
            // A value of -1 in caracter2AMostrarEnElPanel means only one gene is selected.
            // Otherwise the label joins both pairs, so for example "XY" and "c0" give "XYc0".
            if (VariablesEstaticas.caracter2AMostrarEnElPanel == -1)
            {

                textoSobreCuernosGO.text = VariablesEstaticas.Genot[soyElNumero, VariablesEstaticas.caracter1AMostrarEnElPanel];
            }
            else
            {
                textoSobreCuernosGO.text = VariablesEstaticas.Genot[soyElNumero, VariablesEstaticas.caracter1AMostrarEnElPanel]
                                            + VariablesEstaticas.Genot[soyElNumero, VariablesEstaticas.caracter2AMostrarEnElPanel];
            }
        }

        //GUARDO EL GENOTIPO TOTAL DEL HIJO-I PARA CONOCER EL ESTADÍSTICO FINAL
        VariablesEstaticas.genotipoTotalHijo[soyElNumero] = GenotipoTotal;
       
      // e) LO ÚLTIMO QUE HACEMOS ES UN RECUENTO DE LOS GENOTIPOS Y FENOTIPOS DE LOS MENDELITOS

        if (soyElNumero == 9)
        {
            // Only row 9 runs the tally, and it reads rows 0 to 9 of Genot and genotipoTotalHijo,
            // so the counts are complete only if the other nine creatures ran Start() first. It
            // runs before this creature's own visuals are built, which the tally doesn't use.
            HacerRecuento();
        }


        // Only the exact pair "XX" gives Hembra; "XY" and any other text give Macho.
        if (VariablesEstaticas.Genot[soyElNumero, 0] == "XX"){miSexoMendelio = SexoMendelio.Hembra;}else{ miSexoMendelio = SexoMendelio.Macho; }
        // The horn shows only for "aa"; "AA", "Aa" and "aA" all give SinCuerno.
        if (VariablesEstaticas.Genot[soyElNumero, 1] == "aa"){miPresenciaCuerno = PresenciaCuerno.ConCuerno;}else{miPresenciaCuerno = PresenciaCuerno.SinCuerno; }
        // Only "bb" gives NoMiope; any pair containing a B gives SiMiope.
        if (VariablesEstaticas.Genot[soyElNumero, 2] == "bb"){miMiopia = Miopia.NoMiope;}    else{miMiopia = Miopia.SiMiope; }
        // Chest colour has one outcome per genotype: "KK" is red, "QQ" is yellow, and every other
        // pair, such as "KQ" or "QK", is orange.
        if (VariablesEstaticas.Genot[soyElNumero, 3] == "KK"){miColorPecho = ColorPecho.Rojo;}
            else if (VariablesEstaticas.Genot[soyElNumero, 3] == "QQ") { miColorPecho = ColorPecho.Amarillo; }
            else{ miColorPecho = ColorPecho.Naranja; }
        // Side horns are absent only when no 'C' is present: "cc", "c0" or "0c". Any pair
        // containing 'C', including "C0", keeps them.
        if (VariablesEstaticas.Genot[soyElNumero, 4] == "cc" || VariablesEstaticas.Genot[soyElNumero, 4] == "c0" || VariablesEstaticas.Genot[soyElNumero, 4] == "0c") {miCuernosLaterales = CuernosLaterales.Sin3CuernosLaterales;}
            else{miCuernosLaterales = CuernosLaterales.Con3CuernosLaterales;}
        // "ww" gives full wings and one W in either order gives reduced wings. Every remaining
        // pair, "WW" included, falls to the lethal Muerto outcome.
        if (VariablesEstaticas.Genot[soyElNumero, 5] == "ww"){miPresenciaAlas = PresenciaAlas.ConAlas;}
            else if (VariablesEstaticas.Genot[soyElNumero, 5] == "Ww" || VariablesEstaticas.Genot[soyElNumero, 5] == "wW") { miPresenciaAlas = PresenciaAlas.SinAlas; }
            else{miPresenciaAlas = PresenciaAlas.Muerto;}
        // Only "rr" gives the thin tail; any R shows the heart-shaped tip.
        if (VariablesEstaticas.Genot[soyElNumero, 6] == "rr"){miFormaRabo = FormaRabo.RaboFino;}else{miFormaRabo = FormaRabo.RaboCorazon;}
        // Incisors need two genes: gene 7 must not be "ii" and gene 6 must be "rr". For example,
        // "Ii" with "Rr" still gives SinIncisivos.
        if (VariablesEstaticas.Genot[soyElNumero, 7] == "ii") { miPresenciaIncisivos = PresenciaIncisivos.SinIncisivos; }
            else if (VariablesEstaticas.Genot[soyElNumero, 6] == "rr") {miPresenciaIncisivos = PresenciaIncisivos.ConIncisivos;}
            else{miPresenciaIncisivos = PresenciaIncisivos.SinIncisivos;}
        // "LL" gives yellow, and "VV", "VL" or "LV" give green. Every other pair, including any
        // pair with a Z, gives blue.
        if (VariablesEstaticas.Genot[soyElNumero, 8] == "LL") {miColorOjos = ColorOjos.OjoAmarillo;}
            else if (VariablesEstaticas.Genot[soyElNumero, 8] == "VV" || VariablesEstaticas.Genot[soyElNumero, 8] == "VL" || VariablesEstaticas.Genot[soyElNumero, 8] == "LV") { miColorOjos = ColorOjos.OjoVerde; }
            else{miColorOjos = ColorOjos.OjoAzul;}
        // Round eyes appear only for "ff" and missing claws only for "gg"; every other pair gives
        // the alternative.
        if (VariablesEstaticas.Genot[soyElNumero, 9] == "ff") { miFormaOjos = FormaOjos.OjoRedondo; } else { miFormaOjos = FormaOjos.OjoGato; }
        if (VariablesEstaticas.Genot[soyElNumero, 10] == "gg") { miPresenciaGarras = PresenciaGarras.SinGarras; } else { miPresenciaGarras = PresenciaGarras.ConGarras; }
        // Horn length counts uppercase alleles across genes 11 and 12, one per M or N, for a total
        // of 0 to 4. For example, "Mm" plus "NN" gives 3, which maps to Cuerno3.
        int numeroAdicionalDeCuernos = 0;
        if (VariablesEstaticas.Genot[soyElNumero, 11] == "MM") { numeroAdicionalDeCuernos++; numeroAdicionalDeCuernos++; }
            else if (VariablesEstaticas.Genot[soyElNumero, 11] == "Mm" || VariablesEstaticas.Genot[soyElNumero, 11] == "mM") { numeroAdicionalDeCuernos++; }
            else { }
        if (VariablesEstaticas.Genot[soyElNumero, 12] == "NN") { numeroAdicionalDeCuernos++;numeroAdicionalDeCuernos++; }
            else if (VariablesEstaticas.Genot[soyElNumero, 12] == "Nn" || VariablesEstaticas.Genot[soyElNumero, 12] == "nN") { numeroAdicionalDeCuernos++; }
            else{  }
        // Every total from the two genes lies between 0 and 4, so each value reaches a case, and
        // the default only prints.
        switch (numeroAdicionalDeCuernos)
        {
            case 0:miLongitudCuernos = LongitudCuernos.Cuerno0;break;
            case 1:miLongitudCuernos = LongitudCuernos.Cuerno1;break;
            case 2:miLongitudCuernos = LongitudCuernos.Cuerno2;break;
            case 3:miLongitudCuernos = LongitudCuernos.Cuerno3;break;
            case 4:miLongitudCuernos = LongitudCuernos.Cuerno4;break;
            default:
                print("no existe esa longitud tio"); break;
        }
        //ACCIONES REALES DE HACER ACTIVO E INACTIVO
        if (miSexoMendelio == SexoMendelio.Macho)
        {
            // Males show the bow tie and hide the collar, and females the reverse. Both objects
            // are set on every run, so the result doesn't depend on the prefab's starting state.
            ObjetoCollar.SetActive(false);
            ObjetoPajarita.SetActive(true);
        }
        else
        {
            ObjetoCollar.SetActive(true);
            ObjetoPajarita.SetActive(false);
        }

        if (miPresenciaCuerno == PresenciaCuerno.ConCuerno)
        {
            ObjetoCuerno.SetActive(true);
        }
        else { ObjetoCuerno.SetActive(false); }


        // The glasses mark myopia. The same show-or-hide pattern is used for the horn, tail, claws
        // and teeth.
        if (miMiopia == Miopia.SiMiope)
        {
            ObjetoGafas.SetActive(true);
        }
        else { ObjetoGafas.SetActive(false); }

        //CUAL ES EL COLOR DE LAS PLUMAS DEL PECHO
        switch(miColorPecho)
        {
            // These three cases cover every ColorPecho value, so the default only logs.
            case ColorPecho.Amarillo:
                renTiger.material.mainTexture = texturaAmarilla; break;
            case ColorPecho.Naranja:
                renTiger.material.mainTexture = texturaNaranja; break;
            case ColorPecho.Rojo:
                renTiger.material.mainTexture = texturaRoja; break;
            default:
                Debug.Log("Ningún color conocido en el switch"); break;
        }

        //LARGO DE LOS CUERNOS LATERALES
        if (miCuernosLaterales == CuernosLaterales.Con3CuernosLaterales)
        {
            // Con3CuernosLaterales sets shapes 7 to 9 to 0, and Sin3CuernosLaterales sets them to
            // the full weight of 100. Full weight is therefore the mesh state tied to the missing
            // side horns.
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

        //PRESENCIA DE ALAS, Y EN CORRESPONDENCIA DE SIMULACIONES SU MUERTE
        if (miPresenciaAlas == PresenciaAlas.ConAlas)
        {
            // A living creature needs both body roots active and the tombstone hidden, and the
            // dead branch below swaps them. The null check guards the case where no MendelioMuerto
            // child was found.
            ObjetoCuerpo1.SetActive(true);
            ObjetoCuerpo2.SetActive(true);
            if (ObjetoTumba != null)
            {
                ObjetoTumba.SetActive(false);
            }
            ObjetoAlaL.transform.localScale = new Vector3(1, 1, 1);
            ObjetoAlaD.transform.localScale = new Vector3(1, 1, 1);
        }
        else if (miPresenciaAlas == PresenciaAlas.SinAlas)
        {
            ObjetoCuerpo1.SetActive(true);
            ObjetoCuerpo2.SetActive(true);
            if (ObjetoTumba != null) { ObjetoTumba.SetActive(false); }
            // Reduced wings are shown by shrinking both wing bones to a tenth of their size rather
            // than by hiding them.
            ObjetoAlaL.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
            ObjetoAlaD.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
        }
        else
        {
            // Muerto hides the whole body, both TigerDrago and the CG bone root, and shows the
            // tombstone. The steps below still run and toggle parts on the hidden model.
            ObjetoCuerpo1.SetActive(false);
            ObjetoCuerpo2.SetActive(false);
            if (ObjetoTumba!=null) { ObjetoTumba.SetActive(true); }
        }

        //FORMA RABO
        if (miFormaRabo == FormaRabo.RaboFino) { ObjetoRabo.SetActive(false); }
            else { ObjetoRabo.SetActive(true); }

        //COLOR Y FORMA DE LOS OJOS
        if (miColorOjos == ColorOjos.OjoAzul && miFormaOjos == FormaOjos.OjoGato) {renOjo.material.mainTexture = texturaOjoAzulGato;}
            else if(miColorOjos == ColorOjos.OjoAzul && miFormaOjos == FormaOjos.OjoRedondo) { renOjo.material.mainTexture = texturaOjoAzulRedondo; }
            else if (miColorOjos == ColorOjos.OjoVerde && miFormaOjos == FormaOjos.OjoGato) { renOjo.material.mainTexture = texturaOjoVerdeGato; }
            else if (miColorOjos == ColorOjos.OjoVerde && miFormaOjos == FormaOjos.OjoRedondo) { renOjo.material.mainTexture = texturaOjoVerdeRedondo; }
            else if (miColorOjos == ColorOjos.OjoAmarillo && miFormaOjos == FormaOjos.OjoGato) { renOjo.material.mainTexture = texturaOjoAmarilloGato; }
            else if (miColorOjos == ColorOjos.OjoAmarillo && miFormaOjos == FormaOjos.OjoRedondo) { renOjo.material.mainTexture = texturaOjoAmarilloRedondo; }
            else{Debug.Log("**************No he encontrado eso tio");}

        //GARRAS
        if (miPresenciaGarras == PresenciaGarras.ConGarras) 
        {
            // All four claws follow one gene and switch together.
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


        //FORMA DE LOS CUERNOS
        switch(miLongitudCuernos)
        {
            // Shape 6 gets 100 minus 25 per extra allele. Cuerno0 gives 100, Cuerno2 gives 50 and
            // Cuerno4 gives 0, so the longest horns use weight 0.
            case LongitudCuernos.Cuerno0:BlendShapes.SetBlendShapeWeight(6, 100); break;
                case LongitudCuernos.Cuerno1:BlendShapes.SetBlendShapeWeight(6, 75); break;
                    case LongitudCuernos.Cuerno2:BlendShapes.SetBlendShapeWeight(6, 50); break;
                        case LongitudCuernos.Cuerno3:BlendShapes.SetBlendShapeWeight(6, 25); break;
                            case LongitudCuernos.Cuerno4:BlendShapes.SetBlendShapeWeight(6, 0); break;
            default:
                Debug.Log("No encuentro una longitud adecuada"); break;
        }
        

        //PRESENCIA O AUSENCIA DE COLMILLOS
        if (miPresenciaIncisivos == PresenciaIncisivos.SinIncisivos) { ObjetoDientes.SetActive(false); }
            else { ObjetoDientes.SetActive(true); }
       

    }

    /// <summary>
    /// Builds the statistics panel after all ten rows exist. Mode 0 lists genotype and phenotype
    /// counts for the selected gene or gene pair. Modes 1 and 2 count gene 1 alone, and mode 3
    /// counts genes 1 and 2 together, reading the 26-character strings in genotipoTotalHijo. This
    /// code only ever adds to the shared counters, so the figures shown include whatever they
    /// already held.
    /// </summary>
    private void HacerRecuento()
    {
        //ESTA FUNCION NO SE CUENTA EN EL DIAGRAMA DE ACTIVIDAD, PERO PUEDE ERROR
        if (VariablesEstaticas.EstoyEnLey == 0)
        {
            // Must run before the panel loops. It normalizes mixed pairs in Genot, for example
            // "aA" to "Aa", and fills FTTotalHijoTexto and the recuento tables that the loops
            // below compare against and print.
            CreaMatricesDeFenotiposYGenotipos();

            //DIBUJAMOS LA COLUMNA DE FENOTIPOS y la de GENOTIPOS OFICIAL
            string textToSendFenotipoOficial = "";
            // Each column is built as one string with a line per entry and assigned to its Text in
            // a single write.
            string textToSendGenotipoOficial = "";
            string numeroDeFenotipos = "";
            string numerosDeGenotipos = "";
            // Single-gene view: both columns list every official label of that gene with its
            // count. numeroDeElementosDeFTEnElCaracter and numeroDeElementosDeGTEnElCaracter give
            // how many labels each gene has.
            if (VariablesEstaticas.caracter2AMostrarEnElPanel == -1)
            {
                for (int i = 0; i < VariablesEstaticas.numeroDeElementosDeFTEnElCaracter[VariablesEstaticas.caracter1AMostrarEnElPanel]; i++)
                {
                    textToSendFenotipoOficial = textToSendFenotipoOficial + VariablesEstaticas.listaFTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, i] + "\n";
                    numeroDeFenotipos = numeroDeFenotipos + VariablesEstaticas.recuentoDeFTOficial[VariablesEstaticas.caracter1AMostrarEnElPanel, i].ToString() + "\n";

                }
                miTextoParaTextoFenotipos.text = textToSendFenotipoOficial;
                miTextoParaNumCadaFenotipo.text = numeroDeFenotipos;
                for (int i = 0; i < VariablesEstaticas.numeroDeElementosDeGTEnElCaracter[VariablesEstaticas.caracter1AMostrarEnElPanel]; i++)
                {
                    textToSendGenotipoOficial = textToSendGenotipoOficial + VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, i] + "\n";
                    numerosDeGenotipos = numerosDeGenotipos + VariablesEstaticas.recuentoDeGTOficial[VariablesEstaticas.caracter1AMostrarEnElPanel, i].ToString() + "\n";
                }
                miTextoParaTextoGenotipos.text = textToSendGenotipoOficial;
                miTextoParaNumCadaGenotipo.text = numerosDeGenotipos;

            }
            else
            {
                
                //***********************************PARA EL PANEL CUERNOS Y EL PECHO (O SIMILAR)**********
                if (VariablesEstaticas.caracter2AMostrarEnElPanel == 12)
                {

                    //Imprimo en el panel de la izquierda el nombre de los fenotipos en formato de columna

                    for (int i = 0; i < VariablesEstaticas.numeroDeElementosDeFTEnElCaracter[VariablesEstaticas.caracter1AMostrarEnElPanel]; i++)
                    {
                        // When the second gene is 12, the phenotype column stays single-gene.
                        // Genes 11 and 12 share one phenotype slot, 11, in
                        // CreaMatricesDeFenotiposYGenotipos, and gene 12 has no phenotype entry of
                        // its own. Only the genotype column is crossed with gene 12.
                        textToSendFenotipoOficial = textToSendFenotipoOficial + VariablesEstaticas.listaFTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, i] + "\n";
                        numeroDeFenotipos = numeroDeFenotipos + VariablesEstaticas.recuentoDeFTOficial[VariablesEstaticas.caracter1AMostrarEnElPanel, i].ToString() + "\n";
                    }

                    //FICHERO PARA FENOTIPOS!!!! RECUERDO QUE ES: CONCATENAR TODA LA COLUMNA Y METER POR COLUMNA
                    miTextoParaTextoFenotipos.text = textToSendFenotipoOficial;
                    miTextoParaNumCadaFenotipo.text = numeroDeFenotipos;

                    // COLUMNA DE GENOTIPOS OFICIALES
                    int contador = 0;
                    // Genotype rows form the cross product of both genes' labels, ordered by the
                    // first gene and then by the second. contador is the flat row index, so with 3
                    // × 3 labels the row i = 1, r = 0 is index 3.
                    for (int i = 0; i < VariablesEstaticas.numeroDeElementosDeGTEnElCaracter[VariablesEstaticas.caracter1AMostrarEnElPanel]; i++)
                    {
                        for (int r = 0; r < VariablesEstaticas.numeroDeElementosDeGTEnElCaracter[VariablesEstaticas.caracter2AMostrarEnElPanel]; r++)
                        {

                            // Each row label is "first. second". The count on the same line of the
                            // numbers text belongs to that combination.
                            textToSendGenotipoOficial = textToSendGenotipoOficial + VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, i] + ". " + VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel, r] + "\n";
                            int coincidencias = 0;
                            // Scans all ten rows and counts creatures whose two pairs equal both
                            // labels exactly. Exact matching works only because the pairs were
                            // normalized first.
                            for (int x = 0; x < 10; x++)
                            {
                                if (VariablesEstaticas.Genot[x, VariablesEstaticas.caracter1AMostrarEnElPanel] == VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, i]
                                    && VariablesEstaticas.Genot[x, VariablesEstaticas.caracter2AMostrarEnElPanel] == VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel, r])
                                {
                                    coincidencias = coincidencias + 1;
                                }
                            }
                            // RecuentoGenotipoDeLaFila is added to rather than assigned, so the
                            // printed figure includes any earlier total already in that slot.
                            VariablesEstaticas.RecuentoGenotipoDeLaFila[contador] = VariablesEstaticas.RecuentoGenotipoDeLaFila[contador] + coincidencias;
                            numerosDeGenotipos = numerosDeGenotipos + VariablesEstaticas.RecuentoGenotipoDeLaFila[contador].ToString() + "\n";
                            contador = contador + 1;
                        }
                    }
                    miTextoParaTextoGenotipos.text = textToSendGenotipoOficial;
                    miTextoParaNumCadaGenotipo.text = numerosDeGenotipos;

                }
                else 
                {


                    // COLUMNA DE FENOTIPOS OFICIALES.
                    int contador = 0;
                    // Two-gene view with a second gene other than 12: both columns are crossed.
                    // Phenotype rows compare FTTotalHijoTexto, so they follow the labels set in
                    // CreaMatricesDeFenotiposYGenotipos, including the gene 6 condition on
                    // incisors.
                    for (int i = 0; i < VariablesEstaticas.numeroDeElementosDeFTEnElCaracter[VariablesEstaticas.caracter1AMostrarEnElPanel]; i++)
                    {
                        for (int r = 0; r < VariablesEstaticas.numeroDeElementosDeFTEnElCaracter[VariablesEstaticas.caracter2AMostrarEnElPanel]; r++)
                        {

                            textToSendFenotipoOficial = textToSendFenotipoOficial + VariablesEstaticas.listaFTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, i] + ". " + VariablesEstaticas.listaFTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel, r] + "\n";
                            int coincidencias = 0;
                            for (int x = 0; x < 10; x++)
                            {
                                if (VariablesEstaticas.FTTotalHijoTexto[x, VariablesEstaticas.caracter1AMostrarEnElPanel] == VariablesEstaticas.listaFTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, i]
                                    && VariablesEstaticas.FTTotalHijoTexto[x, VariablesEstaticas.caracter2AMostrarEnElPanel] == VariablesEstaticas.listaFTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel, r])
                                {
                                    coincidencias = coincidencias + 1;
                                }
                            }
                            // Same accumulation as for genotypes: RecuentoFenotipoDeLaFila keeps
                            // adding, and contador gives the flat index of the phenotype pair.
                            VariablesEstaticas.RecuentoFenotipoDeLaFila[contador] = VariablesEstaticas.RecuentoFenotipoDeLaFila[contador] + coincidencias;
                            numeroDeFenotipos = numeroDeFenotipos + VariablesEstaticas.RecuentoFenotipoDeLaFila[contador].ToString() + "\n";
                            contador = contador + 1;
                        }
                    }
                    miTextoParaTextoFenotipos.text = textToSendFenotipoOficial;
                    miTextoParaNumCadaFenotipo.text = numeroDeFenotipos;



                    // COLUMNA DE GENOTIPOS OFICIALES
                    int contador2 = 0;
                    // contador2 counts every combination of the full cross product, printed or
                    // not.
                    for (int i = 0; i < VariablesEstaticas.numeroDeElementosDeGTEnElCaracter[VariablesEstaticas.caracter1AMostrarEnElPanel]; i++)
                    {
                        for (int r = 0; r < VariablesEstaticas.numeroDeElementosDeGTEnElCaracter[VariablesEstaticas.caracter2AMostrarEnElPanel]; r++)
                        {
                            //He añadido un if para que no salga el genotipo correspondiente a genotipo=0. Pongo varios If porque no tengo una función para poder buscar esto
                            string textoComprobacion = VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, i] + ". " + VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel, r];
                            // The five listed combinations are left out of the label text but
                            // still counted, and contador2 still advances. Each slot of
                            // RecuentoGenotipoDeLaFila therefore stays tied to its position in the
                            // full cross product. For example, an "XY. cc" row fills its slot
                            // without being printed.
                            if (textoComprobacion != "XY. CC" && textoComprobacion != "XY. Cc" && textoComprobacion != "XY. cc" && textoComprobacion != "XX. C0" && textoComprobacion != "XX. c0")
                            {
                                textToSendGenotipoOficial = textToSendGenotipoOficial + VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, i] + ". " + VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel, r] + "\n";
                            }
                            int coincidencias = 0;
                            for (int x = 0; x < 10; x++)
                            {
                                if (VariablesEstaticas.Genot[x, VariablesEstaticas.caracter1AMostrarEnElPanel] == VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter1AMostrarEnElPanel, i]
                                    && VariablesEstaticas.Genot[x, VariablesEstaticas.caracter2AMostrarEnElPanel] == VariablesEstaticas.listaGTOficiales[VariablesEstaticas.caracter2AMostrarEnElPanel, r])
                                {
                                    coincidencias = coincidencias + 1;

                                }
                            }
                            VariablesEstaticas.RecuentoGenotipoDeLaFila[contador2] = VariablesEstaticas.RecuentoGenotipoDeLaFila[contador2] + coincidencias;
                            // The same test as above, so the names and numbers columns stay on
                            // matching lines.
                            if (textoComprobacion != "XY. CC" && textoComprobacion != "XY. Cc" && textoComprobacion != "XY. cc" && textoComprobacion != "XX. C0" && textoComprobacion != "XX. c0")
                            {
                                numerosDeGenotipos = numerosDeGenotipos + VariablesEstaticas.RecuentoGenotipoDeLaFila[contador2].ToString() + "\n";
                            }
                            contador2 = contador2 + 1;
                        }
                    }
                    miTextoParaTextoGenotipos.text = textToSendGenotipoOficial;
                    miTextoParaNumCadaGenotipo.text = numerosDeGenotipos;
                }
            }

        }

        //ESTA ES VALIDA PARA LAS LEYES DE MENDEL
        if(VariablesEstaticas.EstoyEnLey == 1 || VariablesEstaticas.EstoyEnLey == 2)
        {
            //ESCRIBO OFICIALMENTE
            miTextoParaTextoGenotipos.text = "AA\nAa\naa";
            // IdioEst.idiomaEsp selects Spanish or English labels. The order is fixed, hornless
            // first and horned second, to match ft1 and ft2.
            if (IdioEst.idiomaEsp)
            {           
                miTextoParaTextoFenotipos.text = "Sin Cuerno\nCon Cuerno";
            }
            else
            {
                miTextoParaTextoFenotipos.text = "Without horn\nWith horn";
            }

            // Characters 2 and 3 of each stored string are gene 1's pair. "AA" goes to gt1 and
            // "aa" to gt3, and everything else, "Aa" or "aA", goes to gt2. Both gt1 and gt2 feed
            // ft1, because only "aa" shows the horn.
            for(int i=0;i<10;i++)
           
            {
                            
                                //Cuando todos los mendelitos están creados, ya puedo hacer el recuento
                        if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2,2)=="AA")
                        {VariablesEstaticas.gt1++;VariablesEstaticas.ft1++;
                        }
                        else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2,2)=="aa")
                        {VariablesEstaticas.gt3++;VariablesEstaticas.ft2++;
                        }
                        else {VariablesEstaticas.gt2++;VariablesEstaticas.ft1++;
                        }
            }
            // The counters are shared statics that are incremented here, and the lines come out in
            // the same order as the labels.
            miTextoParaNumCadaGenotipo.text = VariablesEstaticas.gt1.ToString()+"\n" + VariablesEstaticas.gt2.ToString() + "\n" + VariablesEstaticas.gt3.ToString();
            miTextoParaNumCadaFenotipo.text = VariablesEstaticas.ft1.ToString()+"\n" + VariablesEstaticas.ft2.ToString();

        }

        //ESTA ES VALIDA PARA LAS LEYES DE MENDEL
        if (VariablesEstaticas.EstoyEnLey == 3)
        {
            //ESCRIBO OFICIALMENTE
            miTextoParaTextoGenotipos.text = "AABB\nAABb\nAAbb\nAaBB\nAaBb\nAabb\naaBB\naaBb\naabb";
            if (IdioEst.idiomaEsp)
            {
                miTextoParaTextoFenotipos.text = "No cuerno y Miope\nNo cuerno y No miope\nCuerno y Miope\nCuerno y No miope";
            }
            else
            {
                miTextoParaTextoFenotipos.text = "No horn & Myopic\nNo horn & No myopic\nHorn & Myopic\nHorn & No myopic";
            }

            

            // Substring(2, 4) takes genes 1 and 2 together, for example "aAbB" from "XYaAbB…". The
            // nine branches accept both orders of each mixed pair and together cover all sixteen
            // letter combinations, so a string with other letters is skipped.
            for (int i = 0; i < 10; i++)

            {

                //Cuando todos los mendelitos están creados, ya puedo hacer el recuento
                if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AABB")
                {
                    // ft1 collects every genotype with at least one A and one B, ft2 those with an
                    // A and "bb", ft3 "aa" with a B, and ft4 "aabb". This matches the four
                    // phenotype labels above in order.
                    VariablesEstaticas.gt1++; VariablesEstaticas.ft1++;
                }
                else if(VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AABb" || VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AAbB")
                {
                    VariablesEstaticas.gt2++; VariablesEstaticas.ft1++;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AAbb")
                {
                    VariablesEstaticas.gt3++; VariablesEstaticas.ft2++;
                }
               else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AaBB" || VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aABB")
                {
                    VariablesEstaticas.gt4++; VariablesEstaticas.ft1++;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AaBb"
                        || VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aABb"
                        || VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "AabB"
                        || VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aAbB") 
                {
                    VariablesEstaticas.gt5++; VariablesEstaticas.ft1++;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "Aabb" || VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aAbb")
                {
                    VariablesEstaticas.gt6++; VariablesEstaticas.ft2++;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aaBB")
                {
                    VariablesEstaticas.gt7++; VariablesEstaticas.ft3++;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aaBb" || VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aabB")
                {
                    VariablesEstaticas.gt8++; VariablesEstaticas.ft3++;
                }
                else if (VariablesEstaticas.genotipoTotalHijo[i].Substring(2, 4) == "aabb") 
                {
                    VariablesEstaticas.gt9++; VariablesEstaticas.ft4++;
                }



            }
            // Nine lines in the same order as the genotype labels, from AABB down to aabb.
            miTextoParaNumCadaGenotipo.text = VariablesEstaticas.gt1.ToString() + "\n" + VariablesEstaticas.gt2.ToString() + "\n" + VariablesEstaticas.gt3.ToString()
                + "\n" + VariablesEstaticas.gt4.ToString() + "\n" + VariablesEstaticas.gt5.ToString() + "\n" + VariablesEstaticas.gt6.ToString()
                + "\n" + VariablesEstaticas.gt7.ToString() + "\n" + VariablesEstaticas.gt8.ToString() + "\n" + VariablesEstaticas.gt9.ToString();
            miTextoParaNumCadaFenotipo.text = VariablesEstaticas.ft1.ToString() + "\n" + VariablesEstaticas.ft2.ToString() + "\n" + VariablesEstaticas.ft3.ToString()
                + "\n" + VariablesEstaticas.ft4.ToString();

        }
    }


    /// <summary>
    /// For each of the ten rows and each gene, rewrites a mixed pair to one fixed order. It stores
    /// the phenotype index in FTTotalHijoNumerico and the matching label from listaFTOficiales in
    /// FTTotalHijoTexto. It then adds one to recuentoDeGTOficial[gene, genotype column] and to
    /// recuentoDeFTOficial[gene, phenotype column]. Genotype columns usually run as dominant
    /// homozygote, mixed pair and recessive homozygote, and genes 4 and 8 add more.
    /// </summary>
    private void CreaMatricesDeFenotiposYGenotipos()
    {
        for (int i = 0; i < 10; i++)
        {

            //CUAL ES EL GENOTIPO INDIVIDUAL
            //Sexo
            if (VariablesEstaticas.Genot[i, 0] == "XY" || VariablesEstaticas.Genot[i, 0] == "YX")
            {
                // Sex column 0 is "XY" and column 1 is every other pair. Storing "XY" keeps later
                // exact comparisons valid whichever order was drawn.
                VariablesEstaticas.Genot[i, 0] = "XY";
                VariablesEstaticas.FTTotalHijoNumerico[i, 0] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 0] = VariablesEstaticas.listaFTOficiales[0, VariablesEstaticas.FTTotalHijoNumerico[i, 0]];
                (VariablesEstaticas.recuentoDeGTOficial[0, 0])++;
                (VariablesEstaticas.recuentoDeFTOficial[0, 0])++;
            }
            else
            {
                // The else branch counts any pair that isn't "XY" or "YX", not only "XX", as
                // column 1.
                VariablesEstaticas.FTTotalHijoNumerico[i, 0] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 0] = VariablesEstaticas.listaFTOficiales[0, VariablesEstaticas.FTTotalHijoNumerico[i, 0]];
                (VariablesEstaticas.recuentoDeGTOficial[0, 1])++;
				(VariablesEstaticas.recuentoDeFTOficial[0, 1])++;
            }
            // 1:Cuerno
            if (VariablesEstaticas.Genot[i, 1] == "AA")
            {
                // "AA" and the mixed pair share phenotype 0, and only the third branch, normally
                // "aa", gives 1. The same dominant pattern repeats for genes 2, 6, 9 and 10.
                VariablesEstaticas.FTTotalHijoNumerico[i, 1] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 1] = VariablesEstaticas.listaFTOficiales[1, VariablesEstaticas.FTTotalHijoNumerico[i, 1]];
                (VariablesEstaticas.recuentoDeGTOficial[1, 0])++;
                (VariablesEstaticas.recuentoDeFTOficial[1, 0]) += 1;
            }
            else if (VariablesEstaticas.Genot[i, 1] == "Aa" || VariablesEstaticas.Genot[i, 1] == "aA")
            {
                // Writing "Aa" back makes the panel's exact label comparisons match either allele
                // order.
                VariablesEstaticas.Genot[i, 1] = "Aa";
                VariablesEstaticas.FTTotalHijoNumerico[i, 1] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 1] = VariablesEstaticas.listaFTOficiales[1, VariablesEstaticas.FTTotalHijoNumerico[i, 1]];
                (VariablesEstaticas.recuentoDeGTOficial[1, 1])++;
                (VariablesEstaticas.recuentoDeFTOficial[1, 0]) += 1;
            }
            else
            {
                VariablesEstaticas.FTTotalHijoNumerico[i, 1] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 1] = VariablesEstaticas.listaFTOficiales[1, VariablesEstaticas.FTTotalHijoNumerico[i, 1]];
                (VariablesEstaticas.recuentoDeGTOficial[1, 2])++;
                (VariablesEstaticas.recuentoDeFTOficial[1, 1])++;
            }

            // 2:Miopia
            if (VariablesEstaticas.Genot[i, 2] == "BB")
            {
                // Same three-column scheme as gene 1, with "Bb" as the stored mixed form.
                VariablesEstaticas.FTTotalHijoNumerico[i, 2] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 2] = VariablesEstaticas.listaFTOficiales[2, VariablesEstaticas.FTTotalHijoNumerico[i, 2]];
                (VariablesEstaticas.recuentoDeGTOficial[2, 0])++;
                (VariablesEstaticas.recuentoDeFTOficial[2, 0]) += 1;
            }
            else if (VariablesEstaticas.Genot[i, 2] == "Bb" || VariablesEstaticas.Genot[i, 2] == "bB")
            {
                VariablesEstaticas.Genot[i, 2] = "Bb";
                VariablesEstaticas.FTTotalHijoNumerico[i, 2] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 2] = VariablesEstaticas.listaFTOficiales[2, VariablesEstaticas.FTTotalHijoNumerico[i, 2]];
                (VariablesEstaticas.recuentoDeGTOficial[2, 1])++;
                (VariablesEstaticas.recuentoDeFTOficial[2, 0]) += 1;
            }
            else
            {
                VariablesEstaticas.FTTotalHijoNumerico[i, 2] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 2] = VariablesEstaticas.listaFTOficiales[2, VariablesEstaticas.FTTotalHijoNumerico[i, 2]];
                (VariablesEstaticas.recuentoDeGTOficial[2, 2])++;
                (VariablesEstaticas.recuentoDeFTOficial[2, 1])++;
            }

            // 3:Color mechones
            if (VariablesEstaticas.Genot[i, 3] == "KK")
            {
                // Gene 3 has one phenotype per genotype, so its three columns line up in both
                // tables. The mixed pair is stored as "KQ".
                VariablesEstaticas.FTTotalHijoNumerico[i, 3] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 3] = VariablesEstaticas.listaFTOficiales[3, VariablesEstaticas.FTTotalHijoNumerico[i, 3]];
                (VariablesEstaticas.recuentoDeGTOficial[3, 0])++;
                (VariablesEstaticas.recuentoDeFTOficial[3, 0])++;
            }
            else if (VariablesEstaticas.Genot[i, 3] == "KQ" || VariablesEstaticas.Genot[i, 3] == "QK")
            {
                VariablesEstaticas.Genot[i, 3] = "KQ";
                VariablesEstaticas.FTTotalHijoNumerico[i, 3] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 3] = VariablesEstaticas.listaFTOficiales[3, VariablesEstaticas.FTTotalHijoNumerico[i, 3]];
                (VariablesEstaticas.recuentoDeGTOficial[3, 1])++;
                (VariablesEstaticas.recuentoDeFTOficial[3, 1])++;
            }
            else
            {
                // Every pair other than "KK" and "KQ"/"QK", normally "QQ", lands in column 2.
                VariablesEstaticas.FTTotalHijoNumerico[i, 3] = 2;
                VariablesEstaticas.FTTotalHijoTexto[i, 3] = VariablesEstaticas.listaFTOficiales[3, VariablesEstaticas.FTTotalHijoNumerico[i, 3]];
                (VariablesEstaticas.recuentoDeGTOficial[3, 2])++;
                (VariablesEstaticas.recuentoDeFTOficial[3, 2])++;
            }

            // 4:Cuernos laterales
            if (VariablesEstaticas.Genot[i, 4] == "CC")
            {
                // Gene 4 has five genotype columns, in the order CC, Cc, cc, C0 and c0. Any pair
                // containing 'C' is phenotype 0 and the rest are phenotype 1, as in Start().
                VariablesEstaticas.FTTotalHijoNumerico[i, 4] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 4] = VariablesEstaticas.listaFTOficiales[4, VariablesEstaticas.FTTotalHijoNumerico[i, 4]];
                (VariablesEstaticas.recuentoDeGTOficial[4, 0])++;
                (VariablesEstaticas.recuentoDeFTOficial[4, 0]) += 1;
            }
            else if (VariablesEstaticas.Genot[i, 4] == "Cc" || VariablesEstaticas.Genot[i, 4] == "cC")
            {
                VariablesEstaticas.Genot[i, 4] = "Cc";
                VariablesEstaticas.FTTotalHijoNumerico[i, 4] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 4] = VariablesEstaticas.listaFTOficiales[4, VariablesEstaticas.FTTotalHijoNumerico[i, 4]];
                (VariablesEstaticas.recuentoDeGTOficial[4, 1])++;
                (VariablesEstaticas.recuentoDeFTOficial[4, 0]) += 1;
            }
            else if (VariablesEstaticas.Genot[i, 4] == "cc")
            {
                VariablesEstaticas.FTTotalHijoNumerico[i, 4] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 4] = VariablesEstaticas.listaFTOficiales[4, VariablesEstaticas.FTTotalHijoNumerico[i, 4]];
                (VariablesEstaticas.recuentoDeGTOficial[4, 2])++;
                (VariablesEstaticas.recuentoDeFTOficial[4, 1]) += 1;
            }
            else if (VariablesEstaticas.Genot[i, 4] == "C0" || VariablesEstaticas.Genot[i, 4] == "0C")
            {
                // "C0" is the form a son gets when his father passes '0' and his mother passes
                // 'C'.
                VariablesEstaticas.Genot[i, 4] = "C0";
                VariablesEstaticas.FTTotalHijoNumerico[i, 4] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 4] = VariablesEstaticas.listaFTOficiales[4, VariablesEstaticas.FTTotalHijoNumerico[i, 4]];
                (VariablesEstaticas.recuentoDeGTOficial[4, 3])++;
                (VariablesEstaticas.recuentoDeFTOficial[4, 0]) += 1;
            }
            else if (VariablesEstaticas.Genot[i, 4] == "c0" || VariablesEstaticas.Genot[i, 4] == "0c")
            {
                VariablesEstaticas.Genot[i, 4] = "c0";
                VariablesEstaticas.FTTotalHijoNumerico[i, 4] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 4] = VariablesEstaticas.listaFTOficiales[4, VariablesEstaticas.FTTotalHijoNumerico[i, 4]];
                (VariablesEstaticas.recuentoDeGTOficial[4, 4])++;
                (VariablesEstaticas.recuentoDeFTOficial[4, 1]) += 1;
            }
            else
            {
                // An unknown pair is only printed. This row's gene 4 entries in
                // FTTotalHijoNumerico and FTTotalHijoTexto keep their previous values, and nothing
                // is counted.
                print("no existe esa opcion para cuernos laterales. Genotipo del mendelio " + i + ":" + VariablesEstaticas.Genot[i, 4]);
            }


            // 5:Capacidad para volar
            if (VariablesEstaticas.Genot[i, 5] == "WW")
            {
                // "WW" is phenotype 0, one W is phenotype 1, and every other pair is 2. In
                // Start(), "WW" is the Muerto outcome and "ww" the winged one.
                VariablesEstaticas.FTTotalHijoNumerico[i, 5] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 5] = VariablesEstaticas.listaFTOficiales[5, VariablesEstaticas.FTTotalHijoNumerico[i, 5]];
                (VariablesEstaticas.recuentoDeGTOficial[5, 0])++;
                (VariablesEstaticas.recuentoDeFTOficial[5, 0])++;
            }
            else if (VariablesEstaticas.Genot[i, 5] == "Ww" || VariablesEstaticas.Genot[i, 5] == "wW")
            {
                // Stored as "Ww" so that the panel matches both orders.
                VariablesEstaticas.Genot[i, 5] = "Ww";
                VariablesEstaticas.FTTotalHijoNumerico[i, 5] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 5] = VariablesEstaticas.listaFTOficiales[5, VariablesEstaticas.FTTotalHijoNumerico[i, 5]];
                (VariablesEstaticas.recuentoDeGTOficial[5, 1])++;
                (VariablesEstaticas.recuentoDeFTOficial[5, 1])++;
            }
            else
            {
                VariablesEstaticas.FTTotalHijoNumerico[i, 5] = 2;
                VariablesEstaticas.FTTotalHijoTexto[i, 5] = VariablesEstaticas.listaFTOficiales[5, VariablesEstaticas.FTTotalHijoNumerico[i, 5]];
                (VariablesEstaticas.recuentoDeGTOficial[5, 2])++;
                (VariablesEstaticas.recuentoDeFTOficial[5, 2])++;
            }

            // 6:Forma rabo
            if (VariablesEstaticas.Genot[i, 6] == "RR")
            {
                VariablesEstaticas.FTTotalHijoNumerico[i, 6] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 6] = VariablesEstaticas.listaFTOficiales[6, VariablesEstaticas.FTTotalHijoNumerico[i, 6]];
                (VariablesEstaticas.recuentoDeGTOficial[6, 0])++;
                (VariablesEstaticas.recuentoDeFTOficial[6, 0]) += 1;
            }
            else if (VariablesEstaticas.Genot[i, 6] == "Rr" || VariablesEstaticas.Genot[i, 6] == "rR")
            {
                VariablesEstaticas.Genot[i, 6] = "Rr";
                VariablesEstaticas.FTTotalHijoNumerico[i, 6] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 6] = VariablesEstaticas.listaFTOficiales[6, VariablesEstaticas.FTTotalHijoNumerico[i, 6]];
                (VariablesEstaticas.recuentoDeGTOficial[6, 1])++;
                (VariablesEstaticas.recuentoDeFTOficial[6, 0]) += 1;
            }
            else
            {
                VariablesEstaticas.FTTotalHijoNumerico[i, 6] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 6] = VariablesEstaticas.listaFTOficiales[6, VariablesEstaticas.FTTotalHijoNumerico[i, 6]];
                (VariablesEstaticas.recuentoDeGTOficial[6, 2])++;
                (VariablesEstaticas.recuentoDeFTOficial[6, 1])++;
            }

            // 7:Incisivos
            if (VariablesEstaticas.Genot[i, 7] == "II")
            {
                (VariablesEstaticas.recuentoDeGTOficial[7, 0])++;
                if (VariablesEstaticas.Genot[i, 6] == "rr")
                {
                    VariablesEstaticas.FTTotalHijoNumerico[i, 7] = 0;
                    VariablesEstaticas.FTTotalHijoTexto[i, 7] = VariablesEstaticas.listaFTOficiales[7, VariablesEstaticas.FTTotalHijoNumerico[i, 7]];
                    (VariablesEstaticas.recuentoDeFTOficial[7, 0]) += 1;
                }
                else
                {
                    // "II" without "rr" still gives phenotype 1.
                    VariablesEstaticas.FTTotalHijoNumerico[i, 7] = 1;
                    VariablesEstaticas.FTTotalHijoTexto[i, 7] = VariablesEstaticas.listaFTOficiales[7, VariablesEstaticas.FTTotalHijoNumerico[i, 7]];
                    (VariablesEstaticas.recuentoDeFTOficial[7, 1]) += 1;
                }
            }
            else if (VariablesEstaticas.Genot[i, 7] == "Ii" || VariablesEstaticas.Genot[i, 7] == "iI")
            {
                VariablesEstaticas.Genot[i, 7] = "Ii";
                (VariablesEstaticas.recuentoDeGTOficial[7, 1])++;
                if (VariablesEstaticas.Genot[i, 6] == "rr")
                {
                    VariablesEstaticas.FTTotalHijoNumerico[i, 7] = 0;
                    VariablesEstaticas.FTTotalHijoTexto[i, 7] = VariablesEstaticas.listaFTOficiales[7, VariablesEstaticas.FTTotalHijoNumerico[i, 7]];
                    (VariablesEstaticas.recuentoDeFTOficial[7, 0]) += 1;
                }
                else
                {
                    VariablesEstaticas.FTTotalHijoNumerico[i, 7] = 1;
                    VariablesEstaticas.FTTotalHijoTexto[i, 7] = VariablesEstaticas.listaFTOficiales[7, VariablesEstaticas.FTTotalHijoNumerico[i, 7]];
                    (VariablesEstaticas.recuentoDeFTOficial[7, 1]) += 1;
                }
            }
            else
            {
                // Without an I, gene 6 is not consulted and the phenotype is 1.
                VariablesEstaticas.FTTotalHijoNumerico[i, 7] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 7] = VariablesEstaticas.listaFTOficiales[7, VariablesEstaticas.FTTotalHijoNumerico[i, 7]];
                (VariablesEstaticas.recuentoDeGTOficial[7, 2])++;
                (VariablesEstaticas.recuentoDeFTOficial[7, 1]) += 1;
            }

            // 8:Color ojos
            if (VariablesEstaticas.Genot[i, 8] == "ZZ")
            {
                // Gene 8 has six genotype columns (ZZ, ZV, ZL, VV, VL, LL) and three phenotypes.
                // Any Z gives 0, a V without Z gives 1, and "LL" gives 2.
                VariablesEstaticas.FTTotalHijoNumerico[i, 8] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 8] = VariablesEstaticas.listaFTOficiales[8, VariablesEstaticas.FTTotalHijoNumerico[i, 8]];
                (VariablesEstaticas.recuentoDeGTOficial[8, 0])++;
                (VariablesEstaticas.recuentoDeFTOficial[8, 0]) += 1;
            }
            else if (VariablesEstaticas.Genot[i, 8] == "ZV" || VariablesEstaticas.Genot[i, 8] == "VZ")
            {
                // Mixed pairs are stored with the first letter in Z, V, L order: "ZV", "ZL" and
                // "VL".
                VariablesEstaticas.Genot[i, 8] = "ZV";
                VariablesEstaticas.FTTotalHijoNumerico[i, 8] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 8] = VariablesEstaticas.listaFTOficiales[8, VariablesEstaticas.FTTotalHijoNumerico[i, 8]];
                (VariablesEstaticas.recuentoDeGTOficial[8, 1])++;
                (VariablesEstaticas.recuentoDeFTOficial[8, 0]) += 1;
            }
            else if (VariablesEstaticas.Genot[i, 8] == "ZL" || VariablesEstaticas.Genot[i, 8] == "LZ")
            {
                VariablesEstaticas.Genot[i, 8] = "ZL";
                VariablesEstaticas.FTTotalHijoNumerico[i, 8] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 8] = VariablesEstaticas.listaFTOficiales[8, VariablesEstaticas.FTTotalHijoNumerico[i, 8]];
                (VariablesEstaticas.recuentoDeGTOficial[8, 2])++;
                (VariablesEstaticas.recuentoDeFTOficial[8, 0]) += 1;
            }
            else if (VariablesEstaticas.Genot[i, 8] == "VV")
            {
                VariablesEstaticas.FTTotalHijoNumerico[i, 8] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 8] = VariablesEstaticas.listaFTOficiales[8, VariablesEstaticas.FTTotalHijoNumerico[i, 8]];
                (VariablesEstaticas.recuentoDeGTOficial[8, 3])++;
                (VariablesEstaticas.recuentoDeFTOficial[8, 1]) += 1;
            }
            else if (VariablesEstaticas.Genot[i, 8] == "VL" || VariablesEstaticas.Genot[i, 8] == "LV")
            {
                VariablesEstaticas.Genot[i, 8] = "VL";
                VariablesEstaticas.FTTotalHijoNumerico[i, 8] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 8] = VariablesEstaticas.listaFTOficiales[8, VariablesEstaticas.FTTotalHijoNumerico[i, 8]];
                (VariablesEstaticas.recuentoDeGTOficial[8, 4])++;
                (VariablesEstaticas.recuentoDeFTOficial[8, 1]) += 1;
            }
            else if (VariablesEstaticas.Genot[i, 8] == "LL")
            {
                VariablesEstaticas.FTTotalHijoNumerico[i, 8] = 2;
                VariablesEstaticas.FTTotalHijoTexto[i, 8] = VariablesEstaticas.listaFTOficiales[8, VariablesEstaticas.FTTotalHijoNumerico[i, 8]];
                (VariablesEstaticas.recuentoDeGTOficial[8, 5])++;
                (VariablesEstaticas.recuentoDeFTOficial[8, 2])++;
            }
            else
            {
                // An unknown pair is only printed, and nothing is counted for gene 8 in this row.
                print("no existe esa opcion para color ojos. Genotipo del mendelio " + i + ":" + VariablesEstaticas.Genot[i, 8]);
            }

            // 9:Forma ojos
            if (VariablesEstaticas.Genot[i, 9] == "FF")
            {
                // Gene 9 follows the dominant pattern: any F gives phenotype 0, and only the last
                // branch, normally "ff", gives 1.
                VariablesEstaticas.FTTotalHijoNumerico[i, 9] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 9] = VariablesEstaticas.listaFTOficiales[9, VariablesEstaticas.FTTotalHijoNumerico[i, 9]];
                (VariablesEstaticas.recuentoDeGTOficial[9, 0])++;
                (VariablesEstaticas.recuentoDeFTOficial[9, 0]) += 1;
            }
            else if (VariablesEstaticas.Genot[i, 9] == "Ff" || VariablesEstaticas.Genot[i, 9] == "fF")
            {
                VariablesEstaticas.Genot[i, 9] = "Ff";
                VariablesEstaticas.FTTotalHijoNumerico[i, 9] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 9] = VariablesEstaticas.listaFTOficiales[9, VariablesEstaticas.FTTotalHijoNumerico[i, 9]];
                (VariablesEstaticas.recuentoDeGTOficial[9, 1])++;
                (VariablesEstaticas.recuentoDeFTOficial[9, 0]) += 1;
            }
            else
            {
                VariablesEstaticas.FTTotalHijoNumerico[i, 9] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 9] = VariablesEstaticas.listaFTOficiales[9, VariablesEstaticas.FTTotalHijoNumerico[i, 9]];
                (VariablesEstaticas.recuentoDeGTOficial[9, 2])++;
                (VariablesEstaticas.recuentoDeFTOficial[9, 1])++;
            }


            //10: Garras
            if (VariablesEstaticas.Genot[i, 10] == "GG")
            {
                // Gene 10 follows the same pattern: any G gives phenotype 0, and only the last
                // branch, normally "gg", gives 1.
                VariablesEstaticas.FTTotalHijoNumerico[i, 10] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 10] = VariablesEstaticas.listaFTOficiales[10, VariablesEstaticas.FTTotalHijoNumerico[i, 10]];
                (VariablesEstaticas.recuentoDeGTOficial[10, 0])++;
                (VariablesEstaticas.recuentoDeFTOficial[10, 0]) += 1;
            }
            else if (VariablesEstaticas.Genot[i, 10] == "Gg" || VariablesEstaticas.Genot[i, 10] == "gG")
            {
                VariablesEstaticas.Genot[i, 10] = "Gg";
                VariablesEstaticas.FTTotalHijoNumerico[i, 10] = 0;
                VariablesEstaticas.FTTotalHijoTexto[i, 10] = VariablesEstaticas.listaFTOficiales[10, VariablesEstaticas.FTTotalHijoNumerico[i, 10]];
                (VariablesEstaticas.recuentoDeGTOficial[10, 1])++;
                (VariablesEstaticas.recuentoDeFTOficial[10, 0]) += 1;
            }
            else
            {
                VariablesEstaticas.FTTotalHijoNumerico[i, 10] = 1;
                VariablesEstaticas.FTTotalHijoTexto[i, 10] = VariablesEstaticas.listaFTOficiales[10, VariablesEstaticas.FTTotalHijoNumerico[i, 10]];
                (VariablesEstaticas.recuentoDeGTOficial[10, 2])++;
                (VariablesEstaticas.recuentoDeFTOficial[10, 1])++;
            }

            //11:Numero de cuernos
            int fenoFactorAdicional = 0;
            //con mecones (M)
            if (VariablesEstaticas.Genot[i, 11] == "MM")
            {
                // Genes 11 and 12 are counted as separate genotypes but give a single phenotype.
                // That phenotype is the number of uppercase alleles, 0 to 4, stored in slot 11.
                // For example, "MM" and "nn" give 2.
                fenoFactorAdicional++;
                fenoFactorAdicional++;
                (VariablesEstaticas.recuentoDeGTOficial[11, 0])++;
            }
            else if (VariablesEstaticas.Genot[i, 11] == "Mm" || VariablesEstaticas.Genot[i, 11] == "mM")
            {
                // Stored as "Mm" so that the panel's genotype matching works for either order.
                VariablesEstaticas.Genot[i, 11] = "Mm";
                fenoFactorAdicional++;
                (VariablesEstaticas.recuentoDeGTOficial[11, 1])++;
            }
            else
            {
                (VariablesEstaticas.recuentoDeGTOficial[11, 2])++;
            }
            // y sin mechones (N)
            if (VariablesEstaticas.Genot[i, 12] == "NN")
            {
                // The N alleles add to the same total as the M alleles, so "Mm" plus "NN" gives 3.
                fenoFactorAdicional++;
                fenoFactorAdicional++;
                (VariablesEstaticas.recuentoDeGTOficial[12, 0])++;
            }
            else if (VariablesEstaticas.Genot[i, 12] == "Nn" || VariablesEstaticas.Genot[i, 12] == "nN")
            {
                VariablesEstaticas.Genot[i, 12] = "Nn";
                fenoFactorAdicional++;
                (VariablesEstaticas.recuentoDeGTOficial[12, 1])++;
            }
            else
            {
                (VariablesEstaticas.recuentoDeGTOficial[12, 2])++;
            }


            // fenoFactorAdicional doubles as the column in listaFTOficiales[11, …] and
            // recuentoDeFTOficial[11, …], so row 11 needs five entries, 0 to 4.
            VariablesEstaticas.FTTotalHijoNumerico[i, 11] = fenoFactorAdicional;
            // The label is looked up from the stored number, so the numeric and text tables always
            // agree for slot 11.
            VariablesEstaticas.FTTotalHijoTexto[i, 11] = VariablesEstaticas.listaFTOficiales[11, VariablesEstaticas.FTTotalHijoNumerico[i, 11]];
            (VariablesEstaticas.recuentoDeFTOficial[11, fenoFactorAdicional])++;


        }

    }
}
