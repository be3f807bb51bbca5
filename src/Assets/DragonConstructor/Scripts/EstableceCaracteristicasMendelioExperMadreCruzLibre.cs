/*
 * Shows a dragon model's look from a set of enum traits by turning child objects on or off,
 * swapping material textures, setting blend shape weights and scaling the wing bones. Start finds
 * the needed objects by their full hierarchy paths under "MendelioMadreCruzLibre" and caches them.
 * It then resets Genot, sets the model's starting rotation and scale, and applies every trait
 * once. Each private Recibiendo handler changes one trait field and calls ActualizarMendelio,
 * which reapplies all traits with the same rules as Start. These handlers rely on the references
 * cached in Start, so they must run after it. A slider drives a continuous LeanTween spin of the
 * whole model.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class EstableceCaracteristicasMendelioExperMadreCruzLibre : MonoBehaviour
{
    /// <summary>
    /// Controls the spin speed of the model. Start subscribes ValueChangeCheck to its
    /// onValueChanged event.
    /// </summary>
    public Slider miSlider;
    public enum SexoMendelio { Macho, Hembra };
    public enum PresenciaCuerno { SinCuerno, ConCuerno };
    public enum Miopia { SiMiope, NoMiope };
    public enum ColorPecho { Amarillo, Naranja, Rojo };
    public enum CuernosLaterales { Con3CuernosLaterales, Sin3CuernosLaterales };
    /// <summary>
    /// A three-state trait. Muerto does more than remove wings: it hides both body objects and
    /// shows the tomb object instead.
    /// </summary>
    public enum PresenciaAlas { ConAlas, SinAlas, Muerto };
    public enum FormaRabo { RaboFino, RaboCorazon };
    public enum ColorOjos { OjoAzul, OjoVerde, OjoAmarillo };
    public enum FormaOjos { OjoGato, OjoRedondo };
    public enum PresenciaGarras { ConGarras, SinGarras };
    /// <summary>
    /// Maps inversely onto blend shape 6. Cuerno0 gives weight 100 and Cuerno4 gives 0, in steps of
    /// 25.
    /// </summary>
    public enum LongitudCuernos { Cuerno0, Cuerno1, Cuerno2, Cuerno3, Cuerno4 };
    public enum PresenciaIncisivos { SinIncisivos, ConIncisivos };

    /// <summary>
    /// Cached in Start with GameObject.Find, which returns null when the path does not match an
    /// active object. A missing or inactive part therefore surfaces later as a
    /// NullReferenceException, in Start or in ActualizarMendelio.
    /// </summary>
    private GameObject ObjetoGlobal;
    private GameObject ObjetoCollar;
    private GameObject ObjetoCuerno;
    private GameObject ObjetoPajarita;
    private GameObject ObjetoTiger;
    private GameObject ObjetoGafas;
    /// <summary>
    /// Not read anywhere in this class.
    /// </summary>
    public Transform Situacion;

    public string Movimiento = "SiEstatico";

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
    /// The skinned mesh whose blend shapes 6 to 9 are driven by the horn-length and side-horn
    /// traits.
    /// </summary>
    public SkinnedMeshRenderer BlendShapes;
    [Range(0, 100)] public float[] blendShapes;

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
    private GameObject ObjetoTumba;
    private GameObject ObjetoDientes;

    /// <summary>
    /// Thirteen two-letter entries. Start writes the same default values back into every slot, so
    /// any Inspector edit to this array is replaced when play begins.
    /// </summary>
    public string[] Genot =
    {
        "XX", "AA", "BB", "QQ", "CC", "WW", "RR",
        "II", "ZZ", "FF", "GG", "MM", "NN"
    };

    /// <summary>
    /// Holds the thirteen default Genot pairs joined in order. No code in this class updates it.
    /// </summary>
    public string GenotipoTotal = "XXAABBQQCCWWRRIIZZFFGGMMNN";

    /// <summary>
    /// These trait fields are the only input that Start and ActualizarMendelio read. Because they
    /// are public and serialized, values set in the Inspector decide the first look shown by Start.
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

    public string sexoCapturadoDeLosBotones;

    // Start is called before the first frame update
    void Start()
    {
        // The lambda ignores the value it is passed, and ValueChangeCheck reads miSlider.value
        // itself. This keeps the method parameterless, so it can also be called directly.
        miSlider.onValueChanged.AddListener((float value) => { ValueChangeCheck(); });

        // Every later path starts from this root name. Renaming or moving the root or any bone
        // breaks all the lookups below.
        ObjetoGlobal = GameObject.Find("MendelioMadreCruzLibre");
        ObjetoCollar = GameObject.Find("MendelioMadreCruzLibre/CG/Pelvis/Spine/Spine1/Neck/Neck1/Collar");
        ObjetoPajarita = GameObject.Find("MendelioMadreCruzLibre/CG/Pelvis/Spine/Spine1/Neck/Neck1/Pajarita");
        ObjetoCuerno = GameObject.Find("MendelioMadreCruzLibre/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/cuerno_v2");
        ObjetoGafas = GameObject.Find("MendelioMadreCruzLibre/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/ContieneGafas");

        // ObjetoTiger and ObjetoCuerpo1 resolve to the same TigerDrago object. That object gets
        // the chest texture and is also hidden in the Muerto state.
        ObjetoTiger = GameObject.Find("MendelioMadreCruzLibre/TigerDrago");
        ObjetoAlaL = GameObject.Find("MendelioMadreCruzLibre/CG/Pelvis/Spine/Spine1/WingBoneL");
        ObjetoAlaD = GameObject.Find("MendelioMadreCruzLibre/CG/Pelvis/Spine/Spine1/WingBoneR");
        ObjetoRabo = GameObject.Find("MendelioMadreCruzLibre/CG/Pelvis/Spine/Tail/Tail1/Tail2/Corazon");
        ObjetoOjoDragon = GameObject.Find("MendelioMadreCruzLibre/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/DragonEyes");

        // The claw paths branch through the front-limb bones under Neck and the rear-limb bones
        // under Spine. All four are toggled together by the claw trait.
        ObjetoGarraDelanteL = GameObject.Find("MendelioMadreCruzLibre/CG/Pelvis/Spine/Spine1/Neck/L Clavicle/L UpperArm/L Forearm/L Hand/L Finger0/GarraDL");
        ObjetoGarraDelanteR = GameObject.Find("MendelioMadreCruzLibre/CG/Pelvis/Spine/Spine1/Neck/R Clavicle/R UpperArm/R Forearm/R Hand/R Finger0/GarraDR");
        ObjetoGarraAtrasL = GameObject.Find("MendelioMadreCruzLibre/CG/Pelvis/Spine/L Thigh/L Calf/L HorseLink/L Foot/GarraAL");
        ObjetoGarraAtrasR = GameObject.Find("MendelioMadreCruzLibre/CG/Pelvis/Spine/R Thigh/R Calf/R HorseLink/R Foot/GarraAR");

        ObjetoDientes = GameObject.Find("MendelioMadreCruzLibre/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/Dientes");

        ObjetoCuerpo1 = GameObject.Find("MendelioMadreCruzLibre/TigerDrago");
        ObjetoCuerpo2 = GameObject.Find("MendelioMadreCruzLibre/CG");
        ObjetoTumba = GameObject.Find("MendelioMadreCruzLibre/MendelioMuerto");

        // Reading Renderer.material gives this renderer its own material instance. Texture changes
        // therefore affect only this model, not other objects that share the asset.
        Renderer rend = ObjetoTiger.GetComponent<Renderer>();
        Renderer rendOjo = ObjetoOjoDragon.GetComponent<Renderer>();

        // Puts every slot back to its default pair before any trait is applied, whatever the array
        // held before.
        Genot[0] = "XX";
        Genot[1] = "AA";
        Genot[2] = "BB";
        Genot[3] = "QQ";
        Genot[4] = "CC";
        Genot[5] = "WW";
        Genot[6] = "RR";
        Genot[7] = "II";
        Genot[8] = "ZZ";
        Genot[9] = "FF";
        Genot[10] = "GG";
        Genot[11] = "MM";
        Genot[12] = "NN";

        // The starting yaw is 330 degrees on the root. Later spins from the slider rotate around
        // the world up axis starting from this pose.
        ObjetoGlobal.transform.rotation = Quaternion.Euler(-1.8f, 330f, 0.0f);

        // The root is scaled twelvefold uniformly. Scale is set only here; ActualizarMendelio
        // never touches it.
        ObjetoGlobal.transform.localScale = new Vector3(12f, 12f, 12f);

        // Exactly one of collar and pajarita is active at any time. Macho shows the pajarita, and
        // every other value shows the collar.
        if (miSexoMendelio == SexoMendelio.Macho)
        {
            ObjetoCollar.SetActive(false);
            ObjetoPajarita.SetActive(true);
        }
        else
        {
            ObjetoCollar.SetActive(true);
            ObjetoPajarita.SetActive(false);
        }

        // The horn object is visible only for ConCuerno. Any other value hides it.
        if (miPresenciaCuerno == PresenciaCuerno.ConCuerno)
        {
            ObjetoCuerno.SetActive(true);
        }
        else
        {
            ObjetoCuerno.SetActive(false);
        }

        // The glasses object is shown only for SiMiope and hidden otherwise.
        if (miMiopia == Miopia.SiMiope)
        {
            ObjetoGafas.SetActive(true);
        }

        else
        {
            ObjetoGafas.SetActive(false);

        }

        // Puts one of three textures on the TigerDrago material. The default branch is reached
        // only if the field holds an integer outside the three named values, and it only logs,
        // leaving the previous texture in place.
        switch (miColorPecho)
        {
            case ColorPecho.Amarillo:
                rend.material.mainTexture = texturaAmarilla;
                break;

            case ColorPecho.Naranja:
                rend.material.mainTexture = texturaNaranja;
                break;

            case ColorPecho.Rojo:
                rend.material.mainTexture = texturaRoja;
                break;

            default:
                Debug.Log("Ningún color conocido en el switch");
                break;
        }

        // The weights are inverted relative to the name. Con3CuernosLaterales sets shapes 7, 8 and
        // 9 to 0, and Sin3CuernosLaterales sets all three to 100.
        if (miCuernosLaterales == CuernosLaterales.Con3CuernosLaterales)
        {
            BlendShapes.SetBlendShapeWeight(7, 0f);
            BlendShapes.SetBlendShapeWeight(8, 0f);
            BlendShapes.SetBlendShapeWeight(9, 0f);
        }

        else
        {
            BlendShapes.SetBlendShapeWeight(7, 100f);
            BlendShapes.SetBlendShapeWeight(8, 100f);
            BlendShapes.SetBlendShapeWeight(9, 100f);
        }

        // ConAlas and SinAlas both make sure the body is visible and the tomb hidden; they differ
        // only in wing bone scale. Scaling the bones to 0.1 also shrinks everything parented under
        // them.
        if (miPresenciaAlas == PresenciaAlas.ConAlas)
        {
            ObjetoCuerpo1.SetActive(true);
            ObjetoCuerpo2.SetActive(true);
            ObjetoTumba.SetActive(false);
            ObjetoAlaL.transform.localScale = Vector3.one;
            ObjetoAlaD.transform.localScale = Vector3.one;
        }

        else if (miPresenciaAlas == PresenciaAlas.SinAlas)
        {
            ObjetoCuerpo1.SetActive(true);
            ObjetoCuerpo2.SetActive(true);
            ObjetoTumba.SetActive(false);

            ObjetoAlaL.transform.localScale = 0.1f * Vector3.one;
            ObjetoAlaD.transform.localScale = 0.1f * Vector3.one;
        }

        else
        {
            ObjetoCuerpo1.SetActive(false);
            ObjetoCuerpo2.SetActive(false);
            ObjetoTumba.SetActive(true);
        }

        // The tail object at Corazon is shown only for RaboCorazon. RaboFino hides it.
        if (miFormaRabo == FormaRabo.RaboFino)
        {
            ObjetoRabo.SetActive(false);
        }

        else
        {
            ObjetoRabo.SetActive(true);
        }

        // Picks one of six textures from the 3 colours × 2 shapes. For example, OjoVerde with
        // OjoRedondo selects texturaOjoVerdeRedondo. The final else is reached only by
        // out-of-range enum values, and it leaves the eye texture unchanged.
        if (miColorOjos == ColorOjos.OjoAzul && miFormaOjos == FormaOjos.OjoGato)
        {
            rendOjo.material.mainTexture = texturaOjoAzulGato;
        }

        else if (miColorOjos == ColorOjos.OjoAzul && miFormaOjos == FormaOjos.OjoRedondo)
        {
            rendOjo.material.mainTexture = texturaOjoAzulRedondo;
        }

        else if (miColorOjos == ColorOjos.OjoVerde && miFormaOjos == FormaOjos.OjoGato)
        {
            rendOjo.material.mainTexture = texturaOjoVerdeGato;
        }

        else if (miColorOjos == ColorOjos.OjoVerde && miFormaOjos == FormaOjos.OjoRedondo)
        {
            rendOjo.material.mainTexture = texturaOjoVerdeRedondo;
        }

        else if (miColorOjos == ColorOjos.OjoAmarillo && miFormaOjos == FormaOjos.OjoGato)
        {
            rendOjo.material.mainTexture = texturaOjoAmarilloGato;
        }

        else if (miColorOjos == ColorOjos.OjoAmarillo && miFormaOjos == FormaOjos.OjoRedondo)
        {
            rendOjo.material.mainTexture = texturaOjoAmarilloRedondo;
        }

        else
        {
            Debug.Log("**************No he encontrado eso tio");
        }

        // All four claws share a single switch. There is no way to show some claws and hide
        // others.
        if (miPresenciaGarras == PresenciaGarras.ConGarras)
        {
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

        // Trace: Cuerno2 sets shape 6 to 50 and Cuerno3 sets it to 25. Higher enum values mean a
        // lower weight.
        switch (miLongitudCuernos)
        {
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

        // The teeth object is visible only for ConIncisivos.
        if (miPresenciaIncisivos == PresenciaIncisivos.SinIncisivos)
        {
            ObjetoDientes.SetActive(false);
        }

        else
        {
            ObjetoDientes.SetActive(true);
        }
    }

    /// <summary>
    /// Every Recibiendo handler follows this pattern: it assigns one trait, then redraws everything
    /// through ActualizarMendelio. A full redraw keeps the model consistent even if other fields
    /// changed directly.
    /// </summary>
    private void RecibiendoMachoDelBoton()
    {
        miSexoMendelio = SexoMendelio.Macho;
        ActualizarMendelio();
    }

    private void RecibiendoHembraDelBoton()
    {
        miSexoMendelio = SexoMendelio.Hembra;
        ActualizarMendelio();
    }

    private void RecibiendoCuernoSiDelBoton()
    {
        miPresenciaCuerno = PresenciaCuerno.ConCuerno;
        ActualizarMendelio();
    }

    private void RecibiendoCuernoNoDelBoton()
    {
        miPresenciaCuerno = PresenciaCuerno.SinCuerno;
        ActualizarMendelio();
    }

    private void RecibiendoMiopeSiDelBoton()
    {
        miMiopia = Miopia.SiMiope;
        ActualizarMendelio();
    }

    private void RecibiendoMiopeNoDelBoton()
    {
        miMiopia = Miopia.NoMiope;
        ActualizarMendelio();
    }

    private void RecibiendoColorPechoADelBoton()
    {
        miColorPecho = ColorPecho.Amarillo;
        ActualizarMendelio();
    }

    private void RecibiendoColorPechoNDelBoton()
    {
        miColorPecho = ColorPecho.Naranja;
        ActualizarMendelio();
    }

    private void RecibiendoColorPechoRDelBoton()
    {
        miColorPecho = ColorPecho.Rojo;
        ActualizarMendelio();
    }

    private void RecibiendoCuerLateSiDelBoton()
    {
        miCuernosLaterales = CuernosLaterales.Con3CuernosLaterales;
        ActualizarMendelio();
    }

    private void RecibiendoCuerLateNoDelBoton()
    {
        miCuernosLaterales = CuernosLaterales.Sin3CuernosLaterales;
        ActualizarMendelio();
    }

    private void RecibiendoAlasSiDelBoton()
    {
        miPresenciaAlas = PresenciaAlas.ConAlas;
        ActualizarMendelio();
    }

    private void RecibiendoAlasNoDelBoton()
    {
        miPresenciaAlas = PresenciaAlas.SinAlas;
        ActualizarMendelio();
    }

    /// <summary>
    /// Selecting Muerto swaps the whole body for the tomb, not just the wings. Any later ConAlas or
    /// SinAlas handler restores the body.
    /// </summary>
    private void RecibiendoAlasMuertoDelBoton()
    {
        miPresenciaAlas = PresenciaAlas.Muerto;
        ActualizarMendelio();
    }

    private void RecibiendoRaboFinoDelBoton()
    {
        miFormaRabo = FormaRabo.RaboFino;
        ActualizarMendelio();
    }

    private void RecibiendoRaboCorazonDelBoton()
    {
        miFormaRabo = FormaRabo.RaboCorazon;
        ActualizarMendelio();
    }

    private void RecibiendoColorOjosAzDelBoton()
    {
        miColorOjos = ColorOjos.OjoAzul;
        ActualizarMendelio();
    }

    private void RecibiendoColorOjosVeDelBoton()
    {
        miColorOjos = ColorOjos.OjoVerde;
        ActualizarMendelio();
    }

    /// <summary>
    /// The doubled C in this handler's name differs from its sibling handlers. Anything that calls
    /// it must use the exact name.
    /// </summary>
    private void RecibiendoCColorOjosAmDelBoton()
    {
        miColorOjos = ColorOjos.OjoAmarillo;
        ActualizarMendelio();
    }

    private void RecibiendoFormaOjosGDelBoton()
    {
        miFormaOjos = FormaOjos.OjoGato;
        ActualizarMendelio();
    }

    private void RecibiendoFormaOjosRDelBoton()
    {
        miFormaOjos = FormaOjos.OjoRedondo;
        ActualizarMendelio();
    }

    private void RecibiendoGarrasSiDelBoton()
    {
        miPresenciaGarras = PresenciaGarras.ConGarras;
        ActualizarMendelio();
    }

    private void RecibiendoGarrasNoDelBoton()
    {
        miPresenciaGarras = PresenciaGarras.SinGarras;
        ActualizarMendelio();
    }

    private void RecibiendoLongCuerno0DelBoton()
    {
        miLongitudCuernos = LongitudCuernos.Cuerno0;
        ActualizarMendelio();
    }

    private void RecibiendoLongCuerno1DelBoton()
    {
        miLongitudCuernos = LongitudCuernos.Cuerno1;
        ActualizarMendelio();
    }

    private void RecibiendoLongCuerno2DelBoton()
    {
        miLongitudCuernos = LongitudCuernos.Cuerno2;
        ActualizarMendelio();
    }

    private void RecibiendoLongCuerno3DelBoton()
    {
        miLongitudCuernos = LongitudCuernos.Cuerno3;
        ActualizarMendelio();
    }

    private void RecibiendoLongCuerno4DelBoton()
    {
        miLongitudCuernos = LongitudCuernos.Cuerno4;
        ActualizarMendelio();
    }

    private void RecibiendoIncisivosSiDelBoton()
    {
        miPresenciaIncisivos = PresenciaIncisivos.ConIncisivos;
        ActualizarMendelio();
    }

    private void RecibiendoIncisivosNoDelBoton()
    {
        miPresenciaIncisivos = PresenciaIncisivos.SinIncisivos;
        ActualizarMendelio();
    }

    /// <summary>
    /// A slider value of 0 stops the spin. Any other value restarts a 360-degree loop around world
    /// up lasting 11 - value/10 seconds. For example, value 50 gives 6 seconds per turn, and value
    /// 100 gives 1 second.
    /// </summary>
    public void ValueChangeCheck()
    {
        if(miSlider.value == 0)
        {
            // This sets the rotation of the transform this component is attached to, using yaw
            // 210. It does not touch ObjetoGlobal, which Start oriented at yaw 330.
            transform.rotation = Quaternion.Euler(-1.8f, 210f, 0.0f);
            LeanTween.cancel(ObjetoGlobal);
        }

        else
        {
            // Cancelling first keeps a new tween from stacking on one already running. Without
            // this, each slider move would add another rotation.
            LeanTween.cancel(ObjetoGlobal);
            // setLoopClamp restarts the 360-degree turn from the beginning on each loop, so the
            // spin repeats without end until it is cancelled.
            LeanTween.rotateAround(ObjetoGlobal, Vector3.up, 360f, 11f - (miSlider.value/10)).setLoopClamp();
        }
        

    }

    /// <summary>
    /// Repeats Start's trait rules step for step but skips the Genot reset, rotation and scale. A
    /// change to any trait rule must be made in both methods, or the first look and later updates
    /// will disagree.
    /// </summary>
    private void ActualizarMendelio()
    {
        // The renderers are fetched again on each call instead of cached. Their .material access
        // returns the per-renderer instance created on first use.
        Renderer rend = ObjetoTiger.GetComponent<Renderer>();
        Renderer rendOjo = ObjetoOjoDragon.GetComponent<Renderer>();

        if (miSexoMendelio == SexoMendelio.Macho)
        {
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
        else
        {
            ObjetoCuerno.SetActive(false);
        }

        if (miMiopia == Miopia.SiMiope)
        {
            ObjetoGafas.SetActive(true);
        }

        else
        {
            ObjetoGafas.SetActive(false);

        }
        // The default branch is again reached only for out-of-range values. It logs and keeps the
        // previous chest texture.
        switch (miColorPecho)
        {
            case ColorPecho.Amarillo:
                rend.material.mainTexture = texturaAmarilla;
                break;

            case ColorPecho.Naranja:
                rend.material.mainTexture = texturaNaranja;
                break;

            case ColorPecho.Rojo:
                rend.material.mainTexture = texturaRoja;
                break;

            default:
                Debug.Log("Ningún color conocido en el switch");
                break;
        }

        // The blend shape weights are inverted here as in Start: having the side horns means
        // weight 0.
        if (miCuernosLaterales == CuernosLaterales.Con3CuernosLaterales)
        {
            BlendShapes.SetBlendShapeWeight(7, 0f);
            BlendShapes.SetBlendShapeWeight(8, 0f);
            BlendShapes.SetBlendShapeWeight(9, 0f);
        }

        else
        {
            BlendShapes.SetBlendShapeWeight(7, 100f);
            BlendShapes.SetBlendShapeWeight(8, 100f);
            BlendShapes.SetBlendShapeWeight(9, 100f);
        }

        // Moving from Muerto back to ConAlas or SinAlas turns both body objects back on, hides the
        // tomb and resets the wing scale.
        if (miPresenciaAlas == PresenciaAlas.ConAlas)
        {
            ObjetoCuerpo1.SetActive(true);
            ObjetoCuerpo2.SetActive(true);
            ObjetoTumba.SetActive(false);
            ObjetoAlaL.transform.localScale = Vector3.one;
            ObjetoAlaD.transform.localScale = Vector3.one;
        }

        else if (miPresenciaAlas == PresenciaAlas.SinAlas)
        {
            ObjetoCuerpo1.SetActive(true);
            ObjetoCuerpo2.SetActive(true);
            ObjetoTumba.SetActive(false);

            ObjetoAlaL.transform.localScale = 0.1f * Vector3.one;
            ObjetoAlaD.transform.localScale = 0.1f * Vector3.one;
        }

        else
        {
            ObjetoCuerpo1.SetActive(false);
            ObjetoCuerpo2.SetActive(false);
            ObjetoTumba.SetActive(true);
        }

        if (miFormaRabo == FormaRabo.RaboFino)
        {
            ObjetoRabo.SetActive(false);
        }

        else
        {
            ObjetoRabo.SetActive(true);
        }

        // Every colour-and-shape pair maps to its own texture. Adding a colour or shape needs a
        // new branch here and in Start.
        if (miColorOjos == ColorOjos.OjoAzul && miFormaOjos == FormaOjos.OjoGato)
        {
            rendOjo.material.mainTexture = texturaOjoAzulGato;
        }

        else if (miColorOjos == ColorOjos.OjoAzul && miFormaOjos == FormaOjos.OjoRedondo)
        {
            rendOjo.material.mainTexture = texturaOjoAzulRedondo;
        }

        else if (miColorOjos == ColorOjos.OjoVerde && miFormaOjos == FormaOjos.OjoGato)
        {
            rendOjo.material.mainTexture = texturaOjoVerdeGato;
        }

        else if (miColorOjos == ColorOjos.OjoVerde && miFormaOjos == FormaOjos.OjoRedondo)
        {
            rendOjo.material.mainTexture = texturaOjoVerdeRedondo;
        }

        else if (miColorOjos == ColorOjos.OjoAmarillo && miFormaOjos == FormaOjos.OjoGato)
        {
            rendOjo.material.mainTexture = texturaOjoAmarilloGato;
        }

        else if (miColorOjos == ColorOjos.OjoAmarillo && miFormaOjos == FormaOjos.OjoRedondo)
        {
            rendOjo.material.mainTexture = texturaOjoAmarilloRedondo;
        }

        else
        {
            Debug.Log("**************No he encontrado eso tio");
        }

        if (miPresenciaGarras == PresenciaGarras.ConGarras)
        {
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

        // The same inverse mapping applies here: Cuerno0 sets 100, Cuerno1 sets 75, Cuerno4 sets
        // 0.
        switch (miLongitudCuernos)
        {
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

        // Matches Start: any value other than SinIncisivos shows the teeth.
        if (miPresenciaIncisivos == PresenciaIncisivos.SinIncisivos)
        {
            ObjetoDientes.SetActive(false);
        }

        else
        {
            ObjetoDientes.SetActive(true);
        }
    }
}
