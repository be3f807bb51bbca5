/*
 * Drives the Juego2 breeding game and its instructions screen through a scripted `Host`, then
 * checks that the game judges candidate children the way a simple Mendelian rule does. `Escenas`
 * resets the statics and gives `Host` a builder for each of the two scenes, wiring every field the
 * scripts read. The helpers `Ver`, `Fuego` and the `Padre`/`Madre` properties read back what the
 * scenes show. `PuedeNacer` re-derives, from the parents shown on the canvas, whether a child
 * genotype could be born. `Esperado` turns a genotype into the appearance string that `Visto`
 * reads off a mendelito's parts.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets.Cameras;
using Xunit;

public class Juego2Tests
{
    /// <summary>
    /// Paths under each mendelito, made for every candidate; the indexes matter, since `Visto`
    /// reads 1–4 and 7–13 by position (8 is the eyes, 13 the incisors).
    /// </summary>
    static readonly string[] Partes = {
        "TigerDrago", "CG/Pelvis/Spine/Spine1/Neck/Neck1/Collar", "CG/Pelvis/Spine/Spine1/Neck/Neck1/Pajarita",
        "CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/cuerno_v2", "CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/ContieneGafas",
        "CG/Pelvis/Spine/Spine1/WingBoneL", "CG/Pelvis/Spine/Spine1/WingBoneR", "CG/Pelvis/Spine/Tail/Tail1/Tail2/Corazon",
        "CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/DragonEyes",
        "CG/Pelvis/Spine/Spine1/Neck/L Clavicle/L UpperArm/L Forearm/L Hand/L Finger0/GarraDL",
        "CG/Pelvis/Spine/Spine1/Neck/R Clavicle/R UpperArm/R Forearm/R Hand/R Finger0/GarraDR",
        "CG/Pelvis/Spine/L Thigh/L Calf/L HorseLink/L Foot/GarraAL", "CG/Pelvis/Spine/R Thigh/R Calf/R HorseLink/R Foot/GarraAR",
        "CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/Dientes" };

    // The scenes as the game joins them: the instructions with the three doors into Juego2, and Juego2.
    static void Escenas(bool esp, int nivel)
    {
        // The statics are set before any scene loads, so the level and language chosen here are
        // the ones the game starts from.
        Host.Reset();
        IdioEst.idiomaEsp = esp;
        VariablesEstaticas.nivelJuego2 = nivel;
        VariablesEstaticas.estoyProbandoJuego2 = false;
        VariablesEstaticas.FrecuenciaDeRecombinacion = 0;
        VariablesEstaticas.estadoMendelioJuego2 = 3;
        // The instructions scene holds the language arrow, the testing arrow and the back door,
        // each with the renderer, audio source or loading object its script uses.
        Host.OnScene("Juego2Instrucciones", () =>
        {
            var flecha = Host.Add<FlechaRespondeInstruccionesJuego2>("Flecha");
            flecha.rend = flecha.gameObject.AddComponent<Renderer>();
            flecha.cargandoGOEsp = Inactivo("CargandoEsp");
            flecha.cargandoGOIng = Inactivo("CargandoIng");
            var pruebas = Host.Add<FlechaRespondeInstruccionesJuego2Pruebas>("FlechaPruebas");
            pruebas.rend = pruebas.gameObject.AddComponent<Renderer>();
            pruebas.textoCargando = Inactivo("TextoCargando");
            var puerta = Host.Add<ScriptPuertaTraseraJuego2MendelitosFila>("PuertaTrasera");
            puerta.AudioSc = puerta.gameObject.AddComponent<AudioSource>();
        });
        Host.OnScene("Juego2", () =>
        {
            // One rig carries the camera, the game data, the controller and the translations, and
            // the controller's fields are wired by hand below.
            var rig = Host.Make("FreeLookCameraRig");
            rig.AddComponent<FreeLookCam>();
            rig.AddComponent<DatosJuego2>();
            var c = rig.AddComponent<scriptDelControladorDelJuego2>();
            c.camaraGO = rig;
            var jugador = Host.Make("Mendelio");
            jugador.AddComponent<DragonController>();
            jugador.AddComponent<deshabilitarDagronController>();
            var audio = jugador.AddComponent<AudioSource>();
            jugador.AddComponent<siSaltaSuena>().AudioSc = audio;
            jugador.AddComponent<sonidoMovimientoTrotarEtc>().AudioSc = audio;
            // The same player object serves as both `mendelioGO` and `midragoncilloGO`.
            c.mendelioGO = c.midragoncilloGO = jugador;
            c.cartelSubesNivelGO = Inactivo("CartelSubesNivel");
            c.panelReiniciarSalirGO = Inactivo("PanelReiniciarSalir");
            c.canvasGeneralAOcultar = Host.Make("Canvas");
            c.medalla1GO = Inactivo("Medalla1");
            c.medalla2GO = Inactivo("Medalla2");
            c.nivelGO = Host.Add<Text>("Canvas/Nivel");
            c.textoPadreGO = Host.Add<Text>("Canvas/Padre");
            c.textoMadreGO = Host.Add<Text>("Canvas/Madre");
            c.textoCaracteristicasGO = Host.Add<Text>("Canvas/Pista");
            c.cargandoGOEsp = Host.Add<Image>("Canvas/CargandoEsp");
            c.cargandoGOIng = Host.Add<Image>("Canvas/CargandoIng");
            c.ImageMendelito1 = Inactivo("Canvas/Icono1"); c.ImageMendelito2 = Inactivo("Canvas/Icono2"); c.ImageMendelito3 = Inactivo("Canvas/Icono3");
            c.ImageMendelito4 = Inactivo("Canvas/Icono4"); c.ImageMendelito5 = Inactivo("Canvas/Icono5");
            // Ten father and ten mother figures, `Padre1`..`Padre10` and `Madre1`..`Madre10`, all
            // starting inactive; level 1 is expected to show only the first of each.
            c.PadreGO = Enumerable.Range(1, 10).Select(i => Inactivo("Padre" + i)).ToArray();
            c.MadreGO = Enumerable.Range(1, 10).Select(i => Inactivo("Madre" + i)).ToArray();
            var traduccion = rig.AddComponent<traduccionIdiomaJuego2EnControlador>();
            // Every public field of the translation script is filled by reflection: `TextMesh`
            // fields land on the level-up sign, and any other field becomes a `Text` named after
            // the field under Canvas, which is how job 4 finds `Canvas/texto12GO`.
            foreach (var campo in typeof(traduccionIdiomaJuego2EnControlador).GetFields(BindingFlags.Public | BindingFlags.Instance))
                campo.SetValue(traduccion, campo.FieldType == typeof(TextMesh) ? (object)c.cartelSubesNivelGO.AddComponent<TextMesh>() : Host.Add<Text>("Canvas/" + campo.Name));
            // Each of the ten candidates gets the whole bone tree of `Partes`, a skinned body, an
            // eye renderer, an inactive tomb and a fire-hit script.
            for (int n = 0; n < 10; n++)
            {
                var m = Host.Make("Mendelito" + n);
                foreach (var p in Partes) Host.Make(m.name + "/" + p);
                var e = m.AddComponent<EstableceCaracteristicasMendelitoJuego2>();
                e.esteMendelito = m;
                e.BlendShapes = Host.Add<SkinnedMeshRenderer>(m.name + "/TigerDrago");
                Host.Add<Renderer>(m.name + "/" + Partes[8]);
                e.ObjetoTumba = Inactivo(m.name + "/Tumba");
                // Each texture field gets a texture named after the field minus its first seven
                // characters; these names are what `Visto` reads back and compares with
                // `Esperado`.
                foreach (var campo in typeof(EstableceCaracteristicasMendelitoJuego2).GetFields().Where(f => f.FieldType == typeof(Texture)))
                    campo.SetValue(e, new Texture { name = campo.Name.Substring(7) });
                m.AddComponent<FuegoAlcanzaMendelitoJuego2>();
            }
            Host.Make("BolaDeFuego");
        });
    }

    /// <summary>
    /// Builds the object at a path and deactivates it, for the UI pieces the game is expected to
    /// switch on.
    /// </summary>
    static GameObject Inactivo(string ruta) { var go = Host.Make(ruta); go.SetActive(false); return go; }
    static GameObject Ver(string ruta) { return Host.Make(ruta); }
    /// <summary>
    /// Loads Juego2 and runs one frame, so the parents, the clue and the candidates are on screen
    /// before a test reads them.
    /// </summary>
    static void Juego2() { Host.LoadScene("Juego2"); Host.Frame(); }
    /// <summary>
    /// A hit is the fireball touching the candidate's root object.
    /// </summary>
    static void Fuego(int n) { Host.Trigger(Ver("BolaDeFuego"), Ver("Mendelito" + n)); }
    static string Padre { get { return Ver("Canvas/Padre").GetComponent<Text>().text; } }
    static string Madre { get { return Ver("Canvas/Madre").GetComponent<Text>().text; } }
    /// <summary>
    /// Judges candidate `n` against the parents the canvas actually shows, not against any internal
    /// list.
    /// </summary>
    static bool Posible(int n) { return PuedeNacer(Padre, Madre, VariablesEstaticas.genotipoTotalHijo[n]); }

    // The rule, read from the book: each pair one allele of the father and one of the mother (in any order);
    // the X/Y and the side horns travel on the same chromosome; a WW is born dead.
    static bool PuedeNacer(string p, string m, string h)
    {
        // Sorts a pair so order doesn't count: "aA" and "Aa" both give "Aa", and "C0" gives "0C".
        string Par(char a, char b) { return new string(new[] { a, b }.OrderBy(x => x).ToArray()); }
        if (h.Substring(10, 2) == "WW") return false;
        // Pair 0 (X/Y) and pair 4 (side horns) are drawn with the same `k`. For father XY C0 and
        // mother XX CC, k=0 gives XX CC, a daughter with C, and k=2 gives XY 0C, a son with the
        // father's 0.
        bool sexo = Enumerable.Range(0, 4).Any(k => Par(p[k / 2], m[k % 2]) == Par(h[0], h[1]) && Par(p[8 + k / 2], m[8 + k % 2]) == Par(h[8], h[9]));
        // Every other pair from 1 to 12 need only match one of the four allele combinations on its
        // own.
        return sexo && Enumerable.Range(1, 12).Where(i => i != 4).All(i =>
            Enumerable.Range(0, 4).Any(k => Par(p[2 * i + k / 2], m[2 * i + k % 2]) == Par(h[2 * i], h[2 * i + 1])));
    }

    // A locus varies when the parents differ or one is heterozygous there (a father's 0 copies his X allele);
    // the clue names it by its capital letter standing alone or doubled ("A > a", "WW", "KK").
    static bool Varia(string p, string m, int i)
    {
        // A father's 0 is read as a copy of his first allele, so C0 against a mother's CC gives
        // "CC" = "CC", homozygous, and the locus doesn't vary.
        string pp = p.Substring(2 * i, 2).Replace('0', p[2 * i]), pm = m.Substring(2 * i, 2);
        return pp != pm || pp[0] != pp[1] || pm[0] != pm[1];
    }
    static bool Nombrado(string p, int i)
    {
        char l = char.ToUpper(p[2 * i]);
        // The letter must start a word and be followed by a word boundary, itself, or its
        // lowercase. For pair 1, "A > a" and "AA" match, while an "A" inside a word doesn't.
        return System.Text.RegularExpressions.Regex.IsMatch(Ver("Canvas/Pista").GetComponent<Text>().text, @"\b" + l + @"(\b|" + l + "|" + char.ToLower(l) + ")");
    }

    // What a player sees of a mendelito, and what its genotype says they should see.
    static string Visto(int n)
    {
        // "1" or "0" for whether the part at that path under mendelito `n` is active.
        string M(string parte) { return Ver("Mendelito" + n + "/" + parte).activeSelf ? "1" : "0"; }
        var cuerpo = Ver("Mendelito" + n + "/TigerDrago").GetComponent<SkinnedMeshRenderer>();
        // Fields in order: collar, bow tie, horn, glasses; chest texture; blend shape 7; heart
        // tail, incisors; eye texture; four claws; blend shape 6; body and tomb.
        return M(Partes[1]) + M(Partes[2]) + M(Partes[3]) + M(Partes[4]) + " " + cuerpo.material.mainTexture.name + " " + cuerpo.GetBlendShapeWeight(7)
            + " " + M(Partes[7]) + M(Partes[13]) + " " + Ver("Mendelito" + n + "/" + Partes[8]).GetComponent<Renderer>().material.mainTexture.name
            + " " + M(Partes[9]) + M(Partes[10]) + M(Partes[11]) + M(Partes[12]) + " " + cuerpo.GetBlendShapeWeight(6) + " " + M("TigerDrago") + M("Tumba");
    }

    static string Esperado(string g)
    {
        string P(int i) { return g.Substring(2 * i, 2); }
        // Incisors need a thin tail (rr) and at least one I, and the heart tail shows whenever the
        // tail isn't rr.
        bool hembra = P(0) == "XX", cuerno = P(1) == "aa", gafas = P(2) != "bb", fino = P(6) == "rr", dientes = fino && P(7) != "ii", garras = P(10) != "gg";
        string pecho = P(3) == "KK" ? "Roja" : P(3) == "QQ" ? "Amarilla" : "Naranja";
        // Any Z gives blue eyes, otherwise LL gives yellow and the rest green; ff makes the pupil
        // round, e.g. "OjoAzulGato" for ZZ FF.
        string ojo = "Ojo" + (P(8).Contains('Z') ? "Azul" : P(8) == "LL" ? "Amarillo" : "Verde") + (P(9) == "ff" ? "Redondo" : "Gato");
        // Each capital among pairs 11 and 12 takes 25 off the blend weight: MmNN has three, giving
        // 25.
        int mayusculas = (P(11) + P(12)).Count(char.IsUpper);
        string s(bool b) { return b ? "1" : "0"; }
        // A living candidate always ends in " 10": body active, tomb inactive.
        return s(hembra) + s(!hembra) + s(cuerno) + s(gafas) + " " + pecho + " " + (P(4) == "cc" || P(4) == "c0" ? 100 : 0)
            + " " + s(!fino) + s(dientes) + " " + ojo + " " + s(garras) + s(garras) + s(garras) + s(garras) + " " + (100 - 25 * mayusculas) + " 10";
    }

    // Job 1: the three doors of the instructions into Juego2.
    [Fact]
    public void TheInstructionsEnterJuego2AndTheBackDoorTogglesTheTestingMode()
    {
        Escenas(false, 1);
        Host.LoadScene("Juego2Instrucciones");
        var puerta = Ver("PuertaTrasera");
        // The back door flips testing mode on the first click and off on the second, playing the
        // clip "botonPulsado".
        Host.Click(puerta);
        Assert.True(VariablesEstaticas.estoyProbandoJuego2);
        Assert.Equal("botonPulsado", puerta.GetComponent<AudioSource>().clip.name);
        Host.Click(puerta);
        Assert.False(VariablesEstaticas.estoyProbandoJuego2);
        var cargando = Ver("TextoCargando");
        // The testing arrow shows its loading text, turns testing mode on and enters Juego2.
        Host.Click(Ver("FlechaPruebas"));
        Assert.True(cargando.activeSelf);
        Assert.True(VariablesEstaticas.estoyProbandoJuego2);
        Assert.Equal("Juego2", SceneManager.GetActiveScene().name);
        Host.LoadScene("Juego2Instrucciones");
        var (esp, ing) = (Ver("CargandoEsp"), Ver("CargandoIng"));
        // With English chosen, the plain arrow shows only the English loading image and leaves
        // testing mode off.
        Host.Click(Ver("Flecha"));
        Assert.True(ing.activeSelf);
        Assert.False(esp.activeSelf);
        Assert.False(VariablesEstaticas.estoyProbandoJuego2);
        Assert.Equal("Juego2", SceneManager.GetActiveScene().name);
        Host.Frame();
        Assert.Equal("1", Ver("Canvas/Nivel").GetComponent<Text>().text);
    }

    // Job 2: level 1 from the parents to the reload at level 2.
    [Fact]
    public void LevelOneShowsItsParentsDrawsTheCandidatesAndFivePossibleHitsLevelUp()
    {
        Escenas(true, 1);
        Juego2();
        Assert.Equal("XYAABBKKC0wwRRIIZZFFGGMMNN", Padre);
        Assert.Equal("XXaaBBKKCCwwRRIIZZFFGGMMNN", Madre);
        Assert.Contains("Cuerno", Ver("Canvas/Pista").GetComponent<Text>().text);
        Assert.True(Ver("Padre1").activeSelf && Ver("Madre1").activeSelf && !Ver("Padre2").activeSelf);
        for (int n = 0; n < 10; n++) Assert.Equal(Esperado(VariablesEstaticas.genotipoTotalHijo[n]), Visto(n));
        // Takes the first five possible candidates; job 3 checks that every level has at least
        // five.
        var aciertos = Enumerable.Range(0, 10).Where(Posible).Take(5).ToList();
        for (int i = 0; i < 5; i++)
        {
            Fuego(aciertos[i]);
            Assert.True(Ver("Canvas/Icono" + (i + 1)).activeSelf);
        }
        Assert.True(Ver("CartelSubesNivel").activeSelf);
        // After the 6.1 s wait the game reloads at level 2, with a new mother and the score icons
        // cleared.
        Host.Run(6.1f);
        Assert.Equal(2, VariablesEstaticas.nivelJuego2);
        Assert.Equal("2", Ver("Canvas/Nivel").GetComponent<Text>().text);
        Assert.Equal("XXAABbKKCCwwRRIIZZFFGGMMNN", Madre);
        Assert.False(Ver("Canvas/Icono1").activeSelf);
    }

    // Job 3: on every level the candidates are 5 to 9 living possible children and the rest impossible, and a
    // fireball judges each as the rule does.
    [Fact]
    public void OnEveryLevelEachCandidateIsJudgedByTheBreedingRule()
    {
        for (int nivel = 1; nivel <= 10; nivel++)
            for (int n = 0; n < 10; n++)
            {
                // The scenes are rebuilt for every candidate, so each hit is the first of a fresh
                // game, with the language switching between runs.
                Escenas(n % 2 == 0, nivel);
                Juego2();
                // For two runs a level, the clue must name exactly the loci where the shown
                // parents vary.
                if (n < 2) Assert.All(Enumerable.Range(1, 12), i => Assert.Equal(Varia(Padre, Madre, i), Nombrado(Padre, i)));
                Assert.InRange(Enumerable.Range(0, 10).Count(Posible), 5, 9);
                Assert.DoesNotContain(VariablesEstaticas.genotipoTotalHijo, g => g.Substring(10, 2) == "WW");
                bool posible = Posible(n);
                Fuego(n);
                // A right hit lights the first icon, and a wrong one opens the restart panel
                // instead.
                Assert.Equal(posible, Ver("Canvas/Icono1").activeSelf);
                Assert.Equal(!posible, Ver("PanelReiniciarSalir").activeSelf);
            }
    }

    // Job 4: the English texts, the jump and move sounds, the dragon controller off after 2 s.
    [Fact]
    public void EnglishTextsSoundsOnTheirKeysAndTheDragonControllerOffAfterTwoSeconds()
    {
        Escenas(false, 8);
        Juego2();
        Assert.Equal("Level Up!", Ver("CartelSubesNivel").GetComponent<TextMesh>().text);
        Assert.Equal("Give energy with a fireball to the little mendelios that could be their children.", Ver("Canvas/texto12GO").GetComponent<Text>().text);
        Assert.StartsWith("Epistasis.", Ver("Canvas/Pista").GetComponent<Text>().text);
        var audio = Ver("Mendelio").GetComponent<AudioSource>();
        // Space plays "asalto2" once; holding w loops "avuelo", and releasing w stops it.
        Host.Press(KeyCode.Space);
        Assert.True(audio.isPlaying);
        Assert.Equal("asalto2", audio.clip.name);
        Host.Press("w");
        Assert.Equal("avuelo", audio.clip.name);
        Assert.True(audio.loop && audio.isPlaying);
        Host.Release("w");
        Assert.False(audio.isPlaying);
        Assert.True(Ver("Mendelio").GetComponent<DragonController>().enabled);
        // The dragon controller is expected to stay on for the first two seconds and then switch
        // off.
        Host.Run(2f);
        Assert.False(Ver("Mendelio").GetComponent<DragonController>().enabled);
    }

    [Theory]
    [InlineData("fuego")]
    [InlineData("R")]
    [InlineData("Escape")]
    public void AWrongHitAtScoreZeroROrEscapeOpenTheRestartPanelAndFreezeTheCamera(string como)
    {
        Escenas(true, 3);
        Juego2();
        // A wrong first hit comes from the first impossible candidate.
        if (como == "fuego") Fuego(Enumerable.Range(0, 10).First(n => !Posible(n)));
        else Host.Press(como == "R" ? KeyCode.R : KeyCode.Escape);
        Assert.True(Ver("PanelReiniciarSalir").activeSelf);
        Assert.False(Ver("Canvas").activeSelf || Ver("Mendelio").activeSelf);
        // A turn speed of 0 is how the test sees the camera frozen.
        Assert.Equal(0f, Ver("FreeLookCameraRig").GetComponent<FreeLookCam>().m_TurnSpeed);
    }

    [Fact]
    public void ClearingLevelTenShowsTheMedalsAndTheEndPanel()
    {
        Escenas(true, 10);
        Juego2();
        // Five right hits on level 10 show both medals, and after the wait the level stays 10 with
        // the end panel open.
        foreach (int n in Enumerable.Range(0, 10).Where(Posible).Take(5)) Fuego(n);
        Assert.True(Ver("Medalla1").activeSelf && Ver("Medalla2").activeSelf);
        Host.Run(6.1f);
        Assert.Equal(10, VariablesEstaticas.nivelJuego2);
        Assert.True(Ver("PanelReiniciarSalir").activeSelf);
        Assert.False(Ver("Canvas").activeSelf || Ver("Mendelio").activeSelf);
    }

    // The judge: the side horns go with the X/Y as when breeding, and a pair may be written in either order.
    [Theory]
    [InlineData(5, "XXAABBKKCcwwRRIIZZFFGGMMNN", true)]
    [InlineData(5, "XYAABBKKc0wwRRIIZZFFGGMMNN", true)]
    [InlineData(5, "XXAABBKKc0wwRRIIZZFFGGMMNN", false)]
    [InlineData(5, "XYAABBKKCcwwRRIIZZFFGGMMNN", false)]
    [InlineData(1, "XXaABBKKCCwwRRIIZZFFGGMMNN", true)]
    [InlineData(1, "XXAABBKKCCwwRRIIZZFFGGMMNN", false)]
    public void AHitJudgesTheCandidateAsTheBreedingFormsItsPairs(int nivel, string candidato, bool posible)
    {
        Escenas(true, nivel);
        Host.LoadScene("Juego2");
        // The candidate is written after the load and before the first frame, so that frame draws
        // and judges the written genotype. At level 5 a daughter must carry C and a son c0, and at
        // level 1 "aA" counts as Aa.
        VariablesEstaticas.genotipoTotalHijo[4] = candidato;
        Host.Frame();
        Fuego(4);
        Assert.Equal(posible, Ver("Canvas/Icono1").activeSelf);
        Assert.Equal(!posible, Ver("PanelReiniciarSalir").activeSelf);
    }

    [Fact]
    public void AMendelitoIsJudgedOnceAndNeverByThePlayer()
    {
        Escenas(true, 2);
        Juego2();
        int n = Enumerable.Range(0, 10).First(Posible);
        // The player touching a possible candidate scores nothing.
        Host.Trigger(Ver("Mendelio"), Ver("Mendelito" + n));
        Assert.False(Ver("Canvas/Icono1").activeSelf);
        Fuego(n);
        // A second fireball on the same candidate adds no second icon.
        Fuego(n);
        Assert.True(Ver("Canvas/Icono1").activeSelf);
        Assert.False(Ver("Canvas/Icono2").activeSelf);
    }

    // The slip: the heart tail (R_) hides the incisors.
    [Theory]
    [InlineData("IiRr", false)]
    [InlineData("IIRR", false)]
    [InlineData("Iirr", true)]
    [InlineData("iirr", false)]
    public void IncisorsShowOnlyWithIAndAThinTail(string incisivosYRabo, bool dientes)
    {
        Escenas(true, 8);
        Host.LoadScene("Juego2");
        // The argument is written incisors then tail, but the genotype needs tail then incisors:
        // "Iirr" puts rr in pair 6 and Ii in pair 7, and that is the only case that shows teeth.
        VariablesEstaticas.genotipoTotalHijo[0] = "XYAABBKKC0ww" + incisivosYRabo.Substring(2) + incisivosYRabo.Substring(0, 2) + "ZZFFGGMMNN";
        Host.Frame();
        Assert.Equal(dientes, Ver("Mendelito0/" + Partes[13]).activeSelf);
    }
}
