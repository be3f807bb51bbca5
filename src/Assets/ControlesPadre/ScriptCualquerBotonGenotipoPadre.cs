/*
 * Handles clicks on the father's genotype buttons in a Unity UI. The GameObject name of the
 * clicked button picks a branch that colours that button green (red for ButtonWW) and turns the
 * other buttons of the same locus white. The branch then overwrites one two-character pair in the
 * static string VariablesEstaticas.genotipoPadreCruzLibre and shows the whole string in a Text
 * label. A message name is chosen from the new pair, and sometimes from other pairs. The message
 * is sent with SendMessage to the object under Hoja312(Clone) that carries
 * EstableceCaracteristicasMendelioExperPadreCruzLibre. The string is used as fixed-width pairs at
 * offsets 0, 2, 4 … 24, so it needs at least 26 characters for the N buttons to work.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.UI;
using System.Linq;
using System.Xml.Linq;

/// <summary>
/// One instance sits on each genotype button. All instances share the genotype through the static
/// field, so a click on any button changes the state that later clicks on every other button read
/// and extend.
/// </summary>
public class ScriptCualquerBotonGenotipoPadre : MonoBehaviour {

	/// <summary>
	/// The Button on this same GameObject. Its name, which is the GameObject's name, selects the
	/// branch in alHacerClick, so renaming a button in the scene silently disconnects it from its
	/// branch.
	/// </summary>
	Button miBoton;
	/// <summary>
	/// Sibling buttons of the clicked locus, found again on every click and used only to set their
	/// colours. The C and eye-colour branches reuse otroBoton1 for several siblings in turn.
	/// </summary>
	Button otroBoton1;
	Button otroBoton2;
	/// <summary>
	/// Label that shows the full genotype after each change. It is assigned at the start of every
	/// click, before CambiarGenotipo writes to it, so CambiarGenotipo depends on alHacerClick
	/// having run first.
	/// </summary>
	Text textoGTPadreGO;
	/// <summary>
	/// Object that receives the chosen message. It is looked up on every click, like the label.
	/// </summary>
	GameObject destino;
	/// <summary>
	/// Struct template edited by ponerVerde, ponerBlanco and ponerRojo. It starts as Unity's
	/// default, so fields they never touch (disabled colour, colour multiplier, fade duration) keep
	/// their default values on every button.
	/// </summary>
	ColorBlock miColorBlock = ColorBlock.defaultColorBlock;
	String datoACambiar = string.Empty;
	/// <summary>
	/// Name of the method to invoke on destino. It keeps its last value across clicks and stays
	/// null until some branch first assigns it, which the null check at the end of alHacerClick
	/// relies on.
	/// </summary>
	string funcionALlamar;

	// Use this for initialization
	void Awake(){
		// Assumes a Button component on the same GameObject; without one miBoton is null and the
		// next line throws NullReferenceException.
		miBoton = GetComponent<Button>();
		// The lambda forwards every click to alHacerClick. Registering in Awake hooks the listener
		// before Start and before any user input can reach the button.
		miBoton.onClick.AddListener(()=>{alHacerClick();});


	}

	void alHacerClick(){

		// GameObject.Find returns null for a missing or inactive object, and the chained
		// GetComponent then throws NullReferenceException. The path, including the (Clone) suffix
		// of the instantiated sheet, must therefore match the live hierarchy exactly.
		textoGTPadreGO = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/textoGTPadre").GetComponent<Text>();
		// Found at click time rather than cached in Awake, so the message goes to whichever
		// instance of the sheet exists when the button is pressed.
		destino = GameObject.Find ("Hoja312(Clone)/MendelioPadreCruzLibre");

		// Sex pair at offset 0. This locus has only two buttons, so a single sibling is reset.
		// Example: a genotype starting "XXAa" becomes "XYAa", and the message is
		// RecibiendoMachoDelBoton.
		if (miBoton.name == "ButtonXY") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			// Sibling paths are absolute from the sheet root. Moving or renaming a panel or button
			// in the hierarchy makes Find return null here.
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/Panel/PanelBotones/ButtonXX").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("XY", 0);
			funcionALlamar = "RecibiendoMachoDelBoton";
		}

		// Mirror of the XY branch: it writes "XX" at offset 0 and selects
		// RecibiendoHembraDelBoton.
		if (miBoton.name == "ButtonXX") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/Panel/PanelBotones/ButtonXY").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("XX", 0);
			funcionALlamar = "RecibiendoHembraDelBoton";
		}

		// Pair at offset 2, buttons in PanelCuerno. Here AA and Aa both select
		// RecibiendoCuernoNoDelBoton, and only aa selects the Si message.
		if (miBoton.name == "ButtonAA") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelCuerno/PanelBotonesCuerno/ButtonAa").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco (); //Resteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelCuerno/PanelBotonesCuerno/Buttonaa").GetComponent<Button> ();
			otroBoton2.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			// Example: "XYaaBb…" becomes "XYAABb…". Only characters 2 and 3 change, and the length
			// is unchanged.
			CambiarGenotipo ("AA", 2);
			funcionALlamar = "RecibiendoCuernoNoDelBoton";
		}

		if (miBoton.name == "ButtonAa") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelCuerno/PanelBotonesCuerno/ButtonAA").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelCuerno/PanelBotonesCuerno/Buttonaa").GetComponent<Button> ();
			otroBoton2.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("Aa", 2);
			funcionALlamar = "RecibiendoCuernoNoDelBoton";
		}

		if (miBoton.name == "Buttonaa") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelCuerno/PanelBotonesCuerno/ButtonAA").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelCuerno/PanelBotonesCuerno/ButtonAa").GetComponent<Button> ();
			otroBoton2.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("aa", 2);
			funcionALlamar = "RecibiendoCuernoSiDelBoton";
		}


		// Pair at offset 4, buttons in PanelMiope. BB and Bb both select
		// RecibiendoMiopeSiDelBoton, and bb selects the No message.
		if (miBoton.name == "ButtonBB") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelMiope/PanelBotonesMiope/ButtonBb").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco (); //Resteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelMiope/PanelBotonesMiope/Buttonbb").GetComponent<Button> ();
			otroBoton2.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("BB", 4);
			funcionALlamar = "RecibiendoMiopeSiDelBoton";
		}

		if (miBoton.name == "ButtonBb") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelMiope/PanelBotonesMiope/ButtonBB").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco (); //Resteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelMiope/PanelBotonesMiope/Buttonbb").GetComponent<Button> ();
			otroBoton2.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("Bb", 4);
			funcionALlamar = "RecibiendoMiopeSiDelBoton";
		}

		if (miBoton.name == "Buttonbb") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelMiope/PanelBotonesMiope/ButtonBB").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelMiope/PanelBotonesMiope/ButtonBb").GetComponent<Button>();
			otroBoton2.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("bb", 4);
			funcionALlamar = "RecibiendoMiopeNoDelBoton";
		}

		// Pair at offset 6, buttons in PanelPecho, with letters K and Q. KK selects the R message,
		// KQ the N message and QQ the A message.
		if (miBoton.name == "ButtonKK") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelPecho/PanelBotonesPecho/ButtonKQ").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelPecho/PanelBotonesPecho/ButtonQQ").GetComponent<Button> ();
			otroBoton2.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo("KK", 6);
			funcionALlamar = "RecibiendoColorPechoRDelBoton";
		}

		if (miBoton.name == "ButtonKK") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelPecho/PanelBotonesPecho/ButtonKQ").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelPecho/PanelBotonesPecho/ButtonQQ").GetComponent<Button> ();
			otroBoton2.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo("KK", 6);
			funcionALlamar = "RecibiendoColorPechoRDelBoton";
		}

		// Mixed pair KQ. Both homozygous buttons, KK and QQ, are reset.
		if (miBoton.name == "ButtonKQ") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelPecho/PanelBotonesPecho/ButtonKK").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelPecho/PanelBotonesPecho/ButtonQQ").GetComponent<Button> ();
			otroBoton2.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo("KQ", 6);
			funcionALlamar = "RecibiendoColorPechoNDelBoton";
		}

		if (miBoton.name == "ButtonQQ") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelPecho/PanelBotonesPecho/ButtonKQ").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelPecho/PanelBotonesPecho/ButtonKK").GetComponent<Button> ();
			otroBoton2.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo("QQ", 6);
			funcionALlamar = "RecibiendoColorPechoADelBoton";
		}




		// Pair at offset 8, buttons in PanelCuernosLaterales. CC and Cc select the Si message and
		// cc the No message. These branches also call SendMessage inside the branch itself.
		if (miBoton.name == "ButtonCC") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonCc").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco (); //Resteando botón
			// otroBoton1 is reassigned for the second sibling once the first has been whitened, so
			// this branch leaves otroBoton2 untouched.
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/Buttoncc").GetComponent<Button> ();
			otroBoton1.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			// Example: "…Cc…" at offsets 8–9 becomes "…CC…", and the pairs for the other loci keep
			// their positions.
			CambiarGenotipo("CC", 8);
			funcionALlamar = "RecibiendoCuerLateSiDelBoton";
			destino.GetComponent<EstableceCaracteristicasMendelioExperPadreCruzLibre> ().SendMessage (funcionALlamar);
		}
			
		if (miBoton.name == "ButtonCc") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonCC").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/Buttoncc").GetComponent<Button> ();
			otroBoton1.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo("Cc", 8);
			funcionALlamar = "RecibiendoCuerLateSiDelBoton";
			destino.GetComponent<EstableceCaracteristicasMendelioExperPadreCruzLibre> ().SendMessage (funcionALlamar);
		}

		if (miBoton.name == "Buttoncc") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonCC").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonCc").GetComponent<Button> ();
			otroBoton1.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo("cc", 8);
			funcionALlamar = "RecibiendoCuerLateNoDelBoton";
			destino.GetComponent<EstableceCaracteristicasMendelioExperPadreCruzLibre> ().SendMessage (funcionALlamar);
		}



		// Zona de selección con C_
		// Zona de selección con C_
		// Zona de selección con C_



		if (miBoton.name == "ButtonC_") {

			// ButtonC_ and Buttonc_ write "C0" and "c0" at offset 8. Each one resets only its
			// partner, so the CC, Cc and cc buttons keep whatever colours they had.
			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/Buttonc_").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo("C0", 8);
			funcionALlamar = "RecibiendoCuerLateSiDelBoton";
			destino.GetComponent<EstableceCaracteristicasMendelioExperPadreCruzLibre> ().SendMessage (funcionALlamar);
		}

		if (miBoton.name == "Buttonc_") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelCuernosLaterales/PanelBotonesCuernosLaterales/ButtonC_").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			// Same offset as the other C buttons. The two-character value keeps the string length
			// fixed, so later offsets stay valid.
			CambiarGenotipo("c0", 8);
			funcionALlamar = "RecibiendoCuerLateNoDelBoton";
			destino.GetComponent<EstableceCaracteristicasMendelioExperPadreCruzLibre> ().SendMessage (funcionALlamar);
		}




		// Pair at offset 10, buttons in PanelAlas. ww selects RecibiendoAlasSiDelBoton, Ww the No
		// message and WW the Muerto message.
		if (miBoton.name == "Buttonww") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelAlas/PanelBotonesAlas/ButtonWw").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco (); //Resteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelAlas/PanelBotonesAlas/ButtonWW").GetComponent<Button> ();
			otroBoton2.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("ww", 10);
			funcionALlamar = "RecibiendoAlasSiDelBoton";
		}

		if (miBoton.name == "ButtonWw") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelAlas/PanelBotonesAlas/ButtonWW").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelAlas/PanelBotonesAlas/Buttonww").GetComponent<Button>();
			otroBoton2.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("Ww", 10);
			funcionALlamar = "RecibiendoAlasNoDelBoton";
		}

		if (miBoton.name == "ButtonWW") {

			// ponerRojo gives full red at alpha 0.5, unlike the opaque pale green the other
			// branches use for the selected button.
			miBoton.GetComponent<Button> ().colors = ponerRojo ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelAlas/PanelBotonesAlas/ButtonWw").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelAlas/PanelBotonesAlas/Buttonww").GetComponent<Button>();
			otroBoton2.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("WW", 10);
			funcionALlamar = "RecibiendoAlasMuertoDelBoton";
		}

		// Pair at offset 12, buttons in PanelRabo. RR and Rr send their two messages directly by
		// name instead of through funcionALlamar.
		if (miBoton.name == "ButtonRR") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelRabo/PanelBotonesRabo/ButtonRr").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelRabo/PanelBotonesRabo/Buttonrr").GetComponent<Button> ();
			otroBoton2.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("RR", 12);
			// The tail message is sent first and the incisor message second. RR and Rr send
			// RecibiendoIncisivosNoDelBoton whatever the incisor pair holds, which matches the II
			// and Ii branches below: those pick No whenever an uppercase R is present.
			destino.GetComponent<EstableceCaracteristicasMendelioExperPadreCruzLibre> ().SendMessage ("RecibiendoRaboCorazonDelBoton");
			destino.GetComponent<EstableceCaracteristicasMendelioExperPadreCruzLibre> ().SendMessage ("RecibiendoIncisivosNoDelBoton");
		}



		if (miBoton.name == "ButtonRr") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelRabo/PanelBotonesRabo/ButtonRR").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelRabo/PanelBotonesRabo/Buttonrr").GetComponent<Button> ();
			otroBoton2.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("Rr", 12);
			destino.GetComponent<EstableceCaracteristicasMendelioExperPadreCruzLibre> ().SendMessage ("RecibiendoRaboCorazonDelBoton");
			destino.GetComponent<EstableceCaracteristicasMendelioExperPadreCruzLibre> ().SendMessage ("RecibiendoIncisivosNoDelBoton");
		}

		if (miBoton.name == "Buttonrr") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelRabo/PanelBotonesRabo/ButtonRr").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelRabo/PanelBotonesRabo/ButtonRR").GetComponent<Button>();
			otroBoton2.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("rr", 12);
			// rr sends the tail message directly, then picks the incisor message from the incisor
			// pair, which now matters because no uppercase R remains at offset 12.
			destino.GetComponent<EstableceCaracteristicasMendelioExperPadreCruzLibre> ().SendMessage ("RecibiendoRaboFinoDelBoton");
			// Substring(14, 2) is the incisor pair, and Contains("I") is case-sensitive. Example:
			// "…rrIi…" selects RecibiendoIncisivosSiDelBoton, and "…rrii…" selects the No message.
			if (VariablesEstaticas.genotipoPadreCruzLibre.Substring (14, 2).Contains ("I")) {
				funcionALlamar = "RecibiendoIncisivosSiDelBoton";
			} else {
				funcionALlamar = "RecibiendoIncisivosNoDelBoton";
			}

		}

		// Pair at offset 14, buttons in PanelIncisivos. The incisor message depends on the tail
		// locus as well as on this pair.
		if (miBoton.name == "ButtonII") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelIncisivos/PanelBotonesIncisivos/ButtonIi").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelIncisivos/PanelBotonesIncisivos/Buttonii").GetComponent<Button> ();
			otroBoton2.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("II", 14);

			// Scans the whole genotype, not only offset 12, for an uppercase R; lowercase r does
			// not match. Example: tail pair "Rr" selects No, while "rr" with no other R anywhere
			// selects Si.
			if (VariablesEstaticas.genotipoPadreCruzLibre.Contains ("R")) {
				funcionALlamar = "RecibiendoIncisivosNoDelBoton";
			} else {
				funcionALlamar = "RecibiendoIncisivosSiDelBoton";
			}


		}

		if (miBoton.name == "ButtonIi") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelIncisivos/PanelBotonesIncisivos/ButtonII").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelIncisivos/PanelBotonesIncisivos/Buttonii").GetComponent<Button> ();
			otroBoton2.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("Ii", 14);

			if (VariablesEstaticas.genotipoPadreCruzLibre.Contains ("R")) {
				funcionALlamar = "RecibiendoIncisivosNoDelBoton";
			} else {
				funcionALlamar = "RecibiendoIncisivosSiDelBoton";
			}
		}

		if (miBoton.name == "Buttonii") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelIncisivos/PanelBotonesIncisivos/ButtonII").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelIncisivos/PanelBotonesIncisivos/ButtonIi").GetComponent<Button>();
			otroBoton2.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			// With ii the message is RecibiendoIncisivosNoDelBoton regardless of the tail pair.
			CambiarGenotipo ("ii", 14);
			funcionALlamar = "RecibiendoIncisivosNoDelBoton";
		}



		// Pair at offset 16, buttons in PanelColorOjos. Six buttons exist, so each branch whitens
		// the other five. ZZ, ZV and ZL select the Az message, VV and VL the Ve message, and LL
		// its own name.
		if (miBoton.name == "ButtonZZ") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();

			// otroBoton1 is reused for all five siblings; each lookup and reset finishes before
			// the next reassignment.
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZV").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZL").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();

			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVV").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVL").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();

			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonLL").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			CambiarGenotipo ("ZZ", 16);
			funcionALlamar = "RecibiendoColorOjosAzDelBoton";
		}

		if (miBoton.name == "ButtonZV") {
			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZZ").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZL").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVV").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVL").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonLL").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			// Mixed pair ZV still selects the Az message, the same as ZZ and ZL.
			CambiarGenotipo ("ZV", 16);
			funcionALlamar = "RecibiendoColorOjosAzDelBoton";
		}

		if (miBoton.name == "ButtonZL") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZZ").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZV").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVV").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVL").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonLL").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			CambiarGenotipo ("ZL", 16);
			funcionALlamar = "RecibiendoColorOjosAzDelBoton";
		}

		if (miBoton.name == "ButtonVV") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZZ").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZV").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZL").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVL").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonLL").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			// VV and VL share RecibiendoColorOjosVeDelBoton.
			CambiarGenotipo ("VV", 16);
			funcionALlamar = "RecibiendoColorOjosVeDelBoton";
		}

		if (miBoton.name == "ButtonVL") {
	
			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZZ").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZV").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZL").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVV").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonLL").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			CambiarGenotipo ("VL", 16);
			funcionALlamar = "RecibiendoColorOjosVeDelBoton";
		}

		if (miBoton.name == "ButtonLL") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZZ").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZV").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonZL").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVV").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelColorOjos/PanelBotonesColorOjos/ButtonVL").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();
			CambiarGenotipo ("LL", 16);
			// The receiver must define a method with exactly this name, or SendMessage finds no
			// receiver.
			funcionALlamar = "RecibiendoCColorOjosAmDelBoton";
		}



		// Pair at offset 18, buttons in PanelFormaOjos. FF and Ff select the G message, and ff
		// selects the R message.
		if (miBoton.name == "ButtonFF") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelFormaOjos/PanelBotonesFormaOjos/ButtonFf").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco (); //Resteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelFormaOjos/PanelBotonesFormaOjos/Buttonff").GetComponent<Button> ();
			otroBoton2.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("FF", 18);
			funcionALlamar = "RecibiendoFormaOjosGDelBoton";
		}

		if (miBoton.name == "ButtonFf") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelFormaOjos/PanelBotonesFormaOjos/ButtonFF").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelFormaOjos/PanelBotonesFormaOjos/Buttonff").GetComponent<Button>();
			otroBoton2.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("Ff", 18);
			funcionALlamar = "RecibiendoFormaOjosGDelBoton";
		}

		if (miBoton.name == "Buttonff") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelFormaOjos/PanelBotonesFormaOjos/ButtonFf").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelFormaOjos/PanelBotonesFormaOjos/ButtonFF").GetComponent<Button>();
			otroBoton2.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("ff", 18);
			funcionALlamar = "RecibiendoFormaOjosRDelBoton";
		}



		// Pair at offset 20, buttons in PanelGarras. GG and Gg select RecibiendoGarrasSiDelBoton,
		// and gg selects the No message.
		if (miBoton.name == "ButtonGG") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelGarras/PanelBotonesGarras/ButtonGg").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco (); //Resteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelGarras/PanelBotonesGarras/Buttongg").GetComponent<Button> ();
			otroBoton2.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("GG", 20);
			funcionALlamar = "RecibiendoGarrasSiDelBoton";
		}

		if (miBoton.name == "ButtonGg") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelGarras/PanelBotonesGarras/ButtonGG").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelGarras/PanelBotonesGarras/Buttongg").GetComponent<Button>();
			otroBoton2.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("Gg", 20);
			funcionALlamar = "RecibiendoGarrasSiDelBoton";

		}

		if (miBoton.name == "Buttongg") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelGarras/PanelBotonesGarras/ButtonGg").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelGarras/PanelBotonesGarras/ButtonGG").GetComponent<Button>();
			otroBoton2.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("gg", 20);
			funcionALlamar = "RecibiendoGarrasNoDelBoton";

		}


		// Pair at offset 22. The message name embeds the number of uppercase M and N letters.
		// Example: writing "MM" with "Nn" at offset 24 counts 3 and gives
		// "RecibiendoLongCuerno3DelBoton". The receiver needs a method for every count that can
		// occur.
		if (miBoton.name == "ButtonMM") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelAlturaCuerno1/PanelBotonesAlturaCuerno1/ButtonMm").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco (); //Resteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelAlturaCuerno1/PanelBotonesAlturaCuerno1/Buttonmm").GetComponent<Button> ();
			otroBoton2.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("MM", 22);
			// The count is taken after CambiarGenotipo, so it already includes the pair just
			// written.
			funcionALlamar = "RecibiendoLongCuerno" + ContarEmesYEnesEnGenotipo() + "DelBoton";
		}

		if (miBoton.name == "ButtonMm") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelAlturaCuerno1/PanelBotonesAlturaCuerno1/ButtonMM").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelAlturaCuerno1/PanelBotonesAlturaCuerno1/Buttonmm").GetComponent<Button>();
			otroBoton2.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("Mm", 22);
			funcionALlamar = "RecibiendoLongCuerno" + ContarEmesYEnesEnGenotipo() + "DelBoton";

		}

		if (miBoton.name == "Buttonmm") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelAlturaCuerno1/PanelBotonesAlturaCuerno1/ButtonMm").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco (); //Resteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelAlturaCuerno1/PanelBotonesAlturaCuerno1/ButtonMM").GetComponent<Button>();
			otroBoton2.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("mm", 22);
			// Example: "mm" with "nn" counts 0 and gives "RecibiendoLongCuerno0DelBoton".
			funcionALlamar = "RecibiendoLongCuerno" + ContarEmesYEnesEnGenotipo() + "DelBoton";
		}




		// Pair at offset 24, built the same way as the M pair. The M and N pairs decide the
		// message together, so changing either one sends a name based on both.
		if (miBoton.name == "ButtonNN") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelAlturaCuerno2/PanelBotonesAlturaCuerno2/ButtonNn").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco (); //Resteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelAlturaCuerno2/PanelBotonesAlturaCuerno2/Buttonnn").GetComponent<Button> ();
			otroBoton2.GetComponent<Button>().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("NN", 24);
			funcionALlamar = "RecibiendoLongCuerno" + ContarEmesYEnesEnGenotipo() + "DelBoton";
		}

		if (miBoton.name == "ButtonNn") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelAlturaCuerno2/PanelBotonesAlturaCuerno2/ButtonNN").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelAlturaCuerno2/PanelBotonesAlturaCuerno2/Buttonnn").GetComponent<Button>();
			otroBoton2.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("Nn", 24);
			funcionALlamar = "RecibiendoLongCuerno" + ContarEmesYEnesEnGenotipo() + "DelBoton";
			funcionALlamar = "RecibiendoLongCuerno" + ContarEmesYEnesEnGenotipo() + "DelBoton";
		}

		if (miBoton.name == "Buttonnn") {

			miBoton.GetComponent<Button> ().colors = ponerVerde ();
			otroBoton1 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelAlturaCuerno2/PanelBotonesAlturaCuerno2/ButtonNn").GetComponent<Button> ();
			otroBoton1.GetComponent<Button> ().colors = ponerBlanco (); //Resteando botón
			otroBoton2 = GameObject.Find ("Hoja312(Clone)/CanvasGenotipoP/PanelControles/PanelAlturaCuerno2/PanelBotonesAlturaCuerno2/ButtonNN").GetComponent<Button>();
			otroBoton2.GetComponent<Button> ().colors = ponerBlanco ();//Reseteando botón
			CambiarGenotipo ("nn", 24);
			// Example: "MM" with "nn" counts 2 and gives "RecibiendoLongCuerno2DelBoton".
			funcionALlamar = "RecibiendoLongCuerno" + ContarEmesYEnesEnGenotipo() + "DelBoton";
		}


		// Nothing is sent while funcionALlamar is still null. SendMessage on a component targets
		// every MonoBehaviour on that component's GameObject, and by default it logs an error if
		// none has a method with that name. GetComponent must also find the component, or the call
		// throws.
		if (funcionALlamar != null) {
			destino.GetComponent<EstableceCaracteristicasMendelioExperPadreCruzLibre> ().SendMessage (funcionALlamar);
		}

	}


	/// <summary>
	/// Sets the normal, highlighted and pressed states to the same opaque pale green (0.5, 1, 0.5),
	/// so the button looks selected whether it is idle, hovered or pressed. ColorBlock is a struct,
	/// so the returned value is a copy, and assigning it to Button.colors stores that copy.
	/// </summary>
	ColorBlock ponerVerde() {
		miColorBlock.pressedColor = new Color(.5f,1,.5f,1);
		miColorBlock.normalColor = new Color(.5f,1,.5f,1);
		miColorBlock.highlightedColor = new Color(.5f,1,.5f,1);

		return miColorBlock;
	}

	/// <summary>
	/// Resets the same three states to white for deselected siblings. All three helpers write the
	/// same three fields of one shared struct, so each call fully overwrites the previous colour
	/// choice before the copy is returned.
	/// </summary>
	ColorBlock ponerBlanco() {
		miColorBlock.pressedColor = Color.white;
		miColorBlock.normalColor = Color.white;
		miColorBlock.highlightedColor = Color.white;

		return miColorBlock;
	}

	/// <summary>
	/// Same three states in full red at alpha 0.5, so the button is drawn half transparent. Only
	/// ButtonWW uses it.
	/// </summary>
	ColorBlock ponerRojo() {
		miColorBlock.pressedColor = new Color(1f,0f,0f,.5f);
		miColorBlock.normalColor = new Color(1f,0f,0f,.5f);
		miColorBlock.highlightedColor = new Color(1f,0f,0f,.5f);

		return miColorBlock;
	}

	/// <summary>
	/// Replaces the two characters at posicionSubcadena with entraCadena using Remove and then
	/// Insert. Every caller passes exactly two characters, so the length stays the same and later
	/// offsets keep their meaning. Remove throws ArgumentOutOfRangeException if the string has
	/// fewer than posicionSubcadena + 2 characters.
	/// </summary>
	void CambiarGenotipo(string entraCadena, int posicionSubcadena) {

		// Example: "XYAaBb" with ("aa", 2): Remove gives "XYBb", Insert gives "XYaaBb".
		VariablesEstaticas.genotipoPadreCruzLibre = VariablesEstaticas.genotipoPadreCruzLibre.Remove (posicionSubcadena, 2);
		VariablesEstaticas.genotipoPadreCruzLibre = VariablesEstaticas.genotipoPadreCruzLibre.Insert (posicionSubcadena, entraCadena);
		// The label shows the whole string, not just the changed pair. textoGTPadreGO must already
		// have been found by alHacerClick.
		textoGTPadreGO.text = VariablesEstaticas.genotipoPadreCruzLibre;

	} // Fin de la función CambiarGenotipo

	/// <summary>
	/// Counts uppercase 'M' and 'N' anywhere in the genotype; lowercase m and n are ignored. Over
	/// the pairs at offsets 22 and 24 it ranges from 0 ("mmnn") to 4 ("MMNN"). An M or N at any
	/// other position would also be counted.
	/// </summary>
	int ContarEmesYEnesEnGenotipo () {
		int numeroDeEmesYEnes =0;

		// An empty string skips the loop and returns 0. The comparison is by char, so it is
		// case-sensitive without any culture rules.
		for (int i = 0; i < VariablesEstaticas.genotipoPadreCruzLibre.Length; i++) {
			if ((VariablesEstaticas.genotipoPadreCruzLibre [i] == 'M') || (VariablesEstaticas.genotipoPadreCruzLibre [i] == 'N')) {
				numeroDeEmesYEnes++;
			}
		}

		return numeroDeEmesYEnes;
	}

} // Final de la clase ScriptCualquerBotonGenotipoPadre
