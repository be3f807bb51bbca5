// The start of Mendelio: the host's part for its first three scenes. It builds their objects by the names
// and fields the scripts use, clicks the language given on the command line (es or en) and prints the
// active scene and the menu's texts.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Inicio
{
    public const string EscenaPrecarga = "Precargando";

    /// <summary>What each of the three scenes holds.</summary>
    public static void RegistrarEscenas()
    {
        Host.OnScene(EscenaPrecarga, () => Host.Add<scriptPrecargando>("Precargando"));
        Host.OnScene("Juego1Idioma", () =>
        {
            var cargandoGO = Host.Make("Cargando");
            cargandoGO.AddComponent<cargando>();
            cargandoGO.SetActive(false);
            var esp = Host.Make("BotonEspanol");
            var ing = Host.Make("BotonIngles");
            foreach (var (boton, otro, esEsp) in new[] { (esp, ing, true), (ing, esp, false) })
            {
                var b = boton.AddComponent<botonIdiomas>();
                b.botonActual = boton; b.botonElOtro = otro; b.idiomaEspEnEsteBoton = esEsp;
                b.audioSc = boton.AddComponent<AudioSource>(); b.cargandoGO = cargandoGO;
            }
        });
        Host.OnScene("Juego1Menu", () =>
        {
            var menu = Host.Make("Menu");
            var traduccion = menu.AddComponent<traduccionIdiomaJuego1Menu>();
            // Every text the script writes, with the scene's own Spanish where the start shows it.
            foreach (var campo in typeof(traduccionIdiomaJuego1Menu).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                var go = Host.Make("Menu/" + campo.Name);
                campo.SetValue(traduccion, campo.FieldType == typeof(TextMesh) ? (object)go.AddComponent<TextMesh>() : go.AddComponent<Text>());
            }
            traduccion.texto1MeshGO.text = "JUGAR";
            traduccion.texto2MeshGO.text = "Gestionar Juegos\n(profesor)";
        });
    }

    /// <summary>Starts the program, chooses the language ("es" or "en") and returns what the menu shows.</summary>
    public static string Ejecutar(string idioma)
    {
        Host.Reset();
        RegistrarEscenas();
        Host.LoadScene(EscenaPrecarga);
        Host.Frames(2);
        Host.Click(GameObject.Find(idioma == "en" ? "BotonIngles" : "BotonEspanol"));
        Host.Frame();
        var menu = GameObject.Find("Menu").GetComponent<traduccionIdiomaJuego1Menu>();
        return "Scene: " + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name + "\n"
            + menu.texto1MeshGO.text + "\n" + menu.texto2MeshGO.text;
    }

    public static int Main(string[] args)
    {
        string idioma = args.FirstOrDefault() ?? "es";
        if (idioma != "es" && idioma != "en") { Console.Error.WriteLine("usage: Start [es|en]"); return 2; }
        Console.WriteLine(Ejecutar(idioma));
        return 0;
    }
}
