/*
 * Applies a set of trait enums to a character model once, in Start: it finds parts by scene name,
 * then toggles them, swaps material textures, sets blend shape weights and scales the wing bones.
 * Each Recibiendo...DelBoton method only assigns one trait field and never changes the model
 * itself; the fields are applied to the model only inside Start. RecibiendoResetDelBoton puts the
 * object's transform back to a fixed pose.
 */
using UnityEngine;
using UnityEngine.UI;
 

public class EstableceCaracteristicasMendelioPaneles : MonoBehaviour {

	public enum SexoMendelio { Macho, Hembra };
	public enum PresenciaCuerno { SinCuerno, ConCuerno };
	public enum Miopia { SiMiope, NoMiope };
	public enum ColorPecho { Amarillo, Naranja, Rojo };
	public enum FormaRabo { RaboFino,RaboCorazon};
	public enum CuernosLaterales{Con3CuernosLaterales,Sin3CuernosLaterales};
	public enum PresenciaAlas{ConAlas,SinAlas};
	public enum ColorOjos {OjoAzul,OjoVerde,OjoAmarillo};
	public enum FormaOjos{OjoGato,OjoRedondo};
	public enum PresenciaGarras{ConGarras,SinGarras};
	public enum LongitudCuernos{Cuerno0,Cuerno1,Cuerno2,Cuerno3,Cuerno4};
	public enum PresenciaIncisivos{SinIncisivos,ConIncisivos};

	/// <summary>
	/// Most of these are filled in Start with GameObject.Find by name. Find skips inactive objects
	/// and returns null when nothing matches, and a later SetActive or transform call on null
	/// throws.
	/// </summary>
	private GameObject ObjetoGlobal;
	/// <summary>
	/// Unlike its neighbours, this is set in the Inspector rather than found by name, so it can
	/// point at an object that starts inactive.
	/// </summary>
	public GameObject ObjetoCollar;
	private GameObject ObjetoCuerno;
	private GameObject ObjetoPajarita;
	private GameObject ObjetoTiger;
	private GameObject ObjetoGafas;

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
	/// Blend shape indices used here are 6 for horn length and 7, 8 and 9 for the side horns;
	/// weights run from 0 to 100.
	/// </summary>
	public SkinnedMeshRenderer BlendShapes;
	[Range(0,100)]public float[] blendShapes;

	private GameObject ObjetoAlaL;
	private GameObject ObjetoAlaD;
	private GameObject ObjetoRabo;
	private GameObject ObjetoOjoDragon;

	private GameObject ObjetoGarraDelanteL;
	private GameObject ObjetoGarraDelanteR;
	private GameObject ObjetoGarraAtrasL;
	private GameObject ObjetoGarraAtrasR;

	private GameObject ObjetoDientes;


	public Slider miSlider;
	public bool modificableEnEjecucion;
	public Transform Situacion;
	public string Movimiento="SiEstatico";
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
	/// Start rewrites all 13 entries, so any values set in the Inspector are lost, and entry 0
	/// becomes "XX" whatever the sex.
	/// </summary>
	public string[] Genot= new string[]{"XY","AA","BB","QQ","CC","WW","RR","II","ZZ","FF","GG","MM","NN"};
	/// <summary>
	/// Matches the initializer of Genot, not the array Start produces, and Start never rebuilds it.
	/// </summary>
	public string GenotipoTotal= "XYAABBQQCCWWRRIIZZFFGGMMNN";




	
	
	/// <summary>
	/// All lookups run before any SetActive(false) in this method, because Find cannot see objects
	/// that are already inactive.
	/// </summary>
	private void Start () {
		ObjetoGlobal = this.gameObject;

		ObjetoPajarita = GameObject.Find("Pajarita");
		ObjetoCuerno = GameObject.Find("cuerno_v2");
		ObjetoGafas = GameObject.Find("ContieneGafas");
		ObjetoTiger = GameObject.Find("TigerDrago");
		ObjetoAlaL = GameObject.Find("WingBoneL");
		ObjetoAlaD = GameObject.Find("WingBoneR");
		ObjetoRabo = GameObject.Find("Corazon");
		ObjetoOjoDragon = GameObject.Find("DragonEyes");
		ObjetoGarraDelanteL = GameObject.Find("GarraDL");
		ObjetoGarraDelanteR = GameObject.Find("GarraDR");
		ObjetoGarraAtrasL = GameObject.Find("GarraAL");
		ObjetoGarraAtrasR = GameObject.Find("GarraAR");
		ObjetoDientes = GameObject.Find("Dientes");
		

		// Reading Renderer.material gives this renderer its own material instance, so the texture
		// changes below affect only this model and not others sharing the asset.
		Renderer screenTiger=ObjetoTiger.GetComponent<Renderer>();
		
		Renderer screenOjoDragon=ObjetoOjoDragon.GetComponent<Renderer>();
		

		
		// Runs on every Start, so these are the working values regardless of the trait fields.
		Genot[0]="XX";
		Genot[1]="AA";
		Genot[2]="BB";
		Genot[3]="QQ";
		Genot[4]="CC";
		Genot[5]="WW";
		Genot[6]="RR";
		Genot[7]="II";
		Genot[8]="ZZ";
		Genot[9]="FF";
		Genot[10]="GG";
		Genot[11]="MM";
		Genot[12]="NN";
		
		
		
		
		
		//*** SEXO
		if (miSexoMendelio==SexoMendelio.Macho) {
			// A male shows the bow tie and hides the collar; any other value shows the collar
			// instead.
			ObjetoCollar.SetActive (false);
			ObjetoPajarita.SetActive (true);
		}
		else {
			ObjetoCollar.SetActive (true);
			ObjetoPajarita.SetActive (false);
		}
		
		// Presencia del Cuerno
		if (miPresenciaCuerno == PresenciaCuerno.ConCuerno) {
			ObjetoCuerno.SetActive (true);
		} else {
			ObjetoCuerno.SetActive (false);
		}
		
		
		//*** MIOPIA
		if (miMiopia == Miopia.SiMiope) {
			ObjetoGafas.SetActive (true);
		} else {
			ObjetoGafas.SetActive (false);
		}
		
		// *** COLOR PECHO
		switch (miColorPecho) {
		// Each chest colour picks one texture for the body renderer. The default only logs, and is
		// reached only by an integer cast outside the three members.
		case ColorPecho.Amarillo:

			screenTiger.material.mainTexture=texturaAmarilla;
			break;
		case ColorPecho.Naranja:

			screenTiger.material.mainTexture=texturaNaranja;
			break;
		case ColorPecho.Rojo:

			screenTiger.material.mainTexture=texturaRoja;
			break;
		default:
			Debug.Log ("Ningún color conocido en el switch");
			break;
		}
		
		//*** CUERNOS LATERALES
		if (miCuernosLaterales==CuernosLaterales.Con3CuernosLaterales) {
			
			// With three side horns, shapes 7 to 9 are set to 0; without them, all three go to
			// 100.
			BlendShapes.SetBlendShapeWeight(7, 0f);
			BlendShapes.SetBlendShapeWeight(8, 0f);
			BlendShapes.SetBlendShapeWeight(9, 0f);
		} 
		else {
			
			BlendShapes.SetBlendShapeWeight(7, 100f);
			BlendShapes.SetBlendShapeWeight(8, 100f);
			BlendShapes.SetBlendShapeWeight(9, 100f);
		} 
		
		//*** ALITAS
		if (miPresenciaAlas==PresenciaAlas.ConAlas) {
			// Wings are never deactivated: absence shrinks both wing bones to 0.1 on every axis,
			// and presence restores them to 1.
			ObjetoAlaL.transform.localScale= new Vector3(1f,1f,1f);
			ObjetoAlaD.transform.localScale= new Vector3(1f,1f,1f);
		} 
		else {
			ObjetoAlaL.transform.localScale= new Vector3(0.1f,0.1f,0.1f);
			ObjetoAlaD.transform.localScale= new Vector3(0.1f,0.1f,0.1f);
		} 
		
		
		// *** FORMA RABO
		if (miFormaRabo == FormaRabo.RaboFino) {
			// The thin tail hides the object found as "Corazon"; the heart tail shows it.
			ObjetoRabo.SetActive (false);
		} else {
			ObjetoRabo.SetActive (true);
		} 
		
		
		//*** COLOR DE OJOS - comienzo - Se necesitan texturas para seis combinaciones
		if (miColorOjos==ColorOjos.OjoAzul && miFormaOjos==FormaOjos.OjoGato) {
			// Colour and shape together choose one of six eye textures, so both fields must be set
			// first. The final else is reached only by out-of-range enum values.
			screenOjoDragon.material.mainTexture=texturaOjoAzulGato;
		}
		else if (miColorOjos==ColorOjos.OjoAzul && miFormaOjos==FormaOjos.OjoRedondo){
			screenOjoDragon.material.mainTexture=texturaOjoAzulRedondo;
		}
		else if (miColorOjos==ColorOjos.OjoVerde && miFormaOjos==FormaOjos.OjoGato) {
			screenOjoDragon.material.mainTexture=texturaOjoVerdeGato;
		}
		else if (miColorOjos==ColorOjos.OjoVerde && miFormaOjos==FormaOjos.OjoRedondo){
			screenOjoDragon.material.mainTexture=texturaOjoVerdeRedondo;
		}	
		else if (miColorOjos==ColorOjos.OjoAmarillo && miFormaOjos==FormaOjos.OjoGato) {
			screenOjoDragon.material.mainTexture=texturaOjoAmarilloGato;
		}
		else if (miColorOjos==ColorOjos.OjoAmarillo && miFormaOjos==FormaOjos.OjoRedondo){
			screenOjoDragon.material.mainTexture=texturaOjoAmarilloRedondo;
		}
		else {
			Debug.Log ("**************No he encontrado eso tio");
		}
		
		//COLOR DE OJOS - final
		
		//PRESENCIA DE GARRAS
		
		if (miPresenciaGarras == PresenciaGarras.ConGarras) {
			// All four claws are switched together; there is no way to set them one by one.
			ObjetoGarraDelanteL.SetActive(true);
			ObjetoGarraDelanteR.SetActive(true);
			ObjetoGarraAtrasL.SetActive(true);
			ObjetoGarraAtrasR.SetActive(true);
		} 
		else {
			ObjetoGarraDelanteL.SetActive(false);
			ObjetoGarraDelanteR.SetActive(false);
			ObjetoGarraAtrasL.SetActive(false);
			ObjetoGarraAtrasR.SetActive(false);		
		} 
		
		
		//LONGITUD CUERNOS
		
		switch (miLongitudCuernos) {
		// Length works against weight 6: Cuerno0 gives 100 and each step takes off 25. For
		// example, Cuerno2 gives 50 and Cuerno4 gives 0.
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
			Debug.Log ("No encuentro una longitud adecuada");
			break;
		}
		
		
		//PRESENCIA INCISIVOS
		
		if (miPresenciaIncisivos == PresenciaIncisivos.SinIncisivos) {
			// Incisors off hides the teeth object; on shows it.
			ObjetoDientes.SetActive(false);
		} 
		else {
			ObjetoDientes.SetActive(true);
		} 
	}
	
	
	
	/// <summary>
	/// Like every handler below, this only stores the choice and does nothing visible to the model.
	/// </summary>
	void RecibiendoMachoDelBoton(){
		miSexoMendelio = SexoMendelio.Macho;
	}
	
	void RecibiendoHembraDelBoton(){
		miSexoMendelio = SexoMendelio.Hembra;
	}
	
	
	void RecibiendoCuernoSiDelBoton(){
		miPresenciaCuerno = PresenciaCuerno.ConCuerno;
	}
	void RecibiendoCuernoNoDelBoton(){
		miPresenciaCuerno = PresenciaCuerno.SinCuerno;
	}
	
	void RecibiendoMiopeSiDelBoton(){
		miMiopia = Miopia.SiMiope;
	}
	void RecibiendoMiopeNoDelBoton(){
		miMiopia = Miopia.NoMiope;
	}
	
	void RecibiendoColorPechoADelBoton(){
		miColorPecho = ColorPecho.Amarillo;
	}
	void RecibiendoColorPechoNDelBoton(){
		miColorPecho = ColorPecho.Naranja;
	}
	void RecibiendoColorPechoRDelBoton(){
		miColorPecho = ColorPecho.Rojo;
	}
	
	void RecibiendoCuerLateSiDelBoton(){
		miCuernosLaterales = CuernosLaterales.Con3CuernosLaterales;
	}
	void RecibiendoCuerLateNoDelBoton(){
		miCuernosLaterales = CuernosLaterales.Sin3CuernosLaterales;
		// Writes a line to the Unity console; this is the only handler that logs.
		print ("no cuernos lat");
	}
	
	void RecibiendoAlasSiDelBoton(){
		miPresenciaAlas = PresenciaAlas.ConAlas;
	}
	void RecibiendoAlasNoDelBoton(){
		miPresenciaAlas = PresenciaAlas.SinAlas;
	}
	void RecibiendoRaboFinoDelBoton(){
		miFormaRabo = FormaRabo.RaboFino;
	}
	void RecibiendoRaboCorazonDelBoton(){
		miFormaRabo = FormaRabo.RaboCorazon;
	}
	void RecibiendoColorOjosAzDelBoton(){
		miColorOjos = ColorOjos.OjoAzul;
	}
	void RecibiendoColorOjosVeDelBoton(){
		miColorOjos = ColorOjos.OjoVerde;
	}
	void RecibiendoCColorOjosAmDelBoton(){
		miColorOjos = ColorOjos.OjoAmarillo;
	}
	void RecibiendoFormaOjosGDelBoton(){
		miFormaOjos = FormaOjos.OjoGato;
	}
	void RecibiendoFormaOjosRDelBoton(){
		miFormaOjos = FormaOjos.OjoRedondo;
	}
	
	void RecibiendoGarrasSiDelBoton(){
		miPresenciaGarras = PresenciaGarras.ConGarras;
	}
	void RecibiendoGarrasNoDelBoton(){
		miPresenciaGarras = PresenciaGarras.SinGarras;
	}

	void RecibiendoLongCuerno0DelBoton(){
		miLongitudCuernos = LongitudCuernos.Cuerno0;
	}
	void RecibiendoLongCuerno1DelBoton(){
		miLongitudCuernos = LongitudCuernos.Cuerno1;
	}
	void RecibiendoLongCuerno2DelBoton(){
		miLongitudCuernos = LongitudCuernos.Cuerno2;
	}
	void RecibiendoLongCuerno3DelBoton(){
		miLongitudCuernos = LongitudCuernos.Cuerno3;
	}
	void RecibiendoLongCuerno4DelBoton(){
		miLongitudCuernos = LongitudCuernos.Cuerno4;
	}

	void RecibiendoIncisivosSiDelBoton(){
		miPresenciaIncisivos = PresenciaIncisivos.ConIncisivos;
	}	
	void RecibiendoIncisivosNoDelBoton(){
		miPresenciaIncisivos = PresenciaIncisivos.SinIncisivos;
	}




	/// <summary>
	/// Restores the transform to the world origin, a rotation of -1.8 and -26 degrees about X and
	/// Y, and unit scale. Trait fields are left as they are.
	/// </summary>
	void RecibiendoResetDelBoton(){
		transform.position = new Vector3(0,0,0);
		transform.rotation = Quaternion.Euler (-1.8f, -26f, 0f);
		transform.localScale = new Vector3 (1f,1f,1f);
	}
}
