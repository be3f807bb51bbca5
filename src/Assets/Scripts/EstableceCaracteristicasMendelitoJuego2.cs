/*
 * Builds one creature's look from a genotype string: an index taken from the object's name selects
 * a string in VariablesEstaticas.genotipoTotalHijo, which is cut into 13 two-letter gene pairs
 * stored in the shared VariablesEstaticas.Genot table. Each pair is mapped to a trait enum, and
 * the traits then show or hide body parts, swap textures and set blend shape weights. Everything
 * runs once in Start, in three phases: find parts, decode genes, apply traits. Body parts are
 * found by hierarchy paths under the object's own name, so the model must keep that exact bone
 * hierarchy.
 */
using UnityEngine;

public class EstableceCaracteristicasMendelitoJuego2 : MonoBehaviour {

	public GameObject esteMendelito;
	/// <summary>
	/// Overwritten in Start with the digit at index 9 of the object's name, so only 0–9 are
	/// possible. A non-digit there throws FormatException, and a name shorter than ten characters
	/// throws ArgumentOutOfRangeException.
	/// </summary>
	public int soyElNumero;

	private GameObject ObjetoGlobal;
	private GameObject ObjetoCollar;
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

	public SkinnedMeshRenderer BlendShapes;
	[Range(0.0f, 100.0f)]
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
	public GameObject ObjetoTumba;

	private GameObject ObjetoDientes;
	public TextMesh textoSobreCuernosGO;

	/// <summary>
	/// Layout is 13 pairs of two characters (26 in all), one pair per gene in the order decoded in
	/// Start. Start replaces this value before it is read.
	/// </summary>
	public string GenotipoTotal= "XYAABBKKCCwwRRIIZZFFGGMMNN";

	public enum SexoMendelio{
		Macho,
		Hembra
	}
	public SexoMendelio miSexoMendelio;

	public enum PresenciaCuerno{
		SinCuerno,
		ConCuerno
	}
	public PresenciaCuerno miPresenciaCuerno;

	public enum Miopia{
		SiMiope,
		NoMiope
	}
	public Miopia miMiopia;

	public enum ColorPecho{
		Amarillo,
		Naranja,
		Rojo
	}
	public ColorPecho miColorPecho;

	public enum CuernosLaterales{
		Con3CuernosLaterales,
		Sin3CuernosLaterales
	}
	public CuernosLaterales miCuernosLaterales;

	/// <summary>
	/// Muerto is chosen for any wing pair other than ww, Ww or wW. It hides the body and shows the
	/// tomb.
	/// </summary>
	public enum PresenciaAlas{		
		ConAlas,
		SinAlas,
		Muerto
	}
	public PresenciaAlas miPresenciaAlas;

	public enum FormaRabo{
		RaboFino,
		RaboCorazon
	}
	public FormaRabo miFormaRabo;
	
	public enum ColorOjos{
			
		OjoAzul,
		OjoVerde,
		OjoAmarillo
	}
	public ColorOjos miColorOjos;
	
	public enum FormaOjos{		
		OjoGato,
		OjoRedondo
	}
	public FormaOjos miFormaOjos;

	public enum PresenciaGarras{
		ConGarras,
		SinGarras
	}
	public PresenciaGarras miPresenciaGarras;

	public enum LongitudCuernos{
		Cuerno0,
		Cuerno1,
		Cuerno2,
		Cuerno3,
		Cuerno4
	}
	public LongitudCuernos miLongitudCuernos;

	public enum PresenciaIncisivos{
		SinIncisivos,
		ConIncisivos
	}
	public PresenciaIncisivos miPresenciaIncisivos;
			
	void Start () {
		soyElNumero = int.Parse(esteMendelito.name.Substring(9,1));
		// All lookups happen before any SetActive(false) below, because GameObject.Find skips
		// inactive objects. A path that matches nothing returns null, and the later SetActive or
		// GetComponent on it throws. ObjetoGlobal, ObjetoTiger and ObjetoCuerpo1 resolve to the
		// same object.
		ObjetoGlobal = GameObject.Find(esteMendelito.name+"/TigerDrago");
		ObjetoCollar = GameObject.Find(esteMendelito.name+"/CG/Pelvis/Spine/Spine1/Neck/Neck1/Collar");
		ObjetoPajarita = GameObject.Find(esteMendelito.name+"/CG/Pelvis/Spine/Spine1/Neck/Neck1/Pajarita");
		ObjetoCuerno = GameObject.Find(esteMendelito.name+"/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/cuerno_v2");
		ObjetoGafas = GameObject.Find(esteMendelito.name+"/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/ContieneGafas");
		ObjetoTiger = GameObject.Find(esteMendelito.name+"/TigerDrago");

		ObjetoAlaL = GameObject.Find(esteMendelito.name +"/CG/Pelvis/Spine/Spine1/WingBoneL");
		ObjetoAlaD = GameObject.Find(esteMendelito.name +"/CG/Pelvis/Spine/Spine1/WingBoneR");
		ObjetoRabo = GameObject.Find(esteMendelito.name +"/CG/Pelvis/Spine/Tail/Tail1/Tail2/Corazon");

		ObjetoOjoDragon = GameObject.Find(esteMendelito.name +"/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/DragonEyes");
		ObjetoGarraDelanteL = GameObject.Find(esteMendelito.name +"/CG/Pelvis/Spine/Spine1/Neck/L Clavicle/L UpperArm/L Forearm/L Hand/L Finger0/GarraDL");
		ObjetoGarraDelanteR = GameObject.Find(esteMendelito.name +"/CG/Pelvis/Spine/Spine1/Neck/R Clavicle/R UpperArm/R Forearm/R Hand/R Finger0/GarraDR");
		ObjetoGarraAtrasL = GameObject.Find(esteMendelito.name +"/CG/Pelvis/Spine/L Thigh/L Calf/L HorseLink/L Foot/GarraAL");
		ObjetoGarraAtrasR = GameObject.Find(esteMendelito.name +"/CG/Pelvis/Spine/R Thigh/R Calf/R HorseLink/R Foot/GarraAR");

		ObjetoDientes = GameObject.Find(esteMendelito.name +"/CG/Pelvis/Spine/Spine1/Neck/Neck1/Neck2/Head/Dientes");

		ObjetoCuerpo1 = GameObject.Find(esteMendelito.name +"/TigerDrago");
		ObjetoCuerpo2 = GameObject.Find(esteMendelito.name +"/CG");

		// Reading .material gives this renderer its own material instance, so the texture changes
		// below affect only this creature.
		Renderer rendererpecho = ObjetoTiger.GetComponent<Renderer>();
		Renderer rendererojos = ObjetoOjoDragon.GetComponent<Renderer>();

		GenotipoTotal= "XYAABBKKCCwwRRIIZZFFGGMMNN";
		// Replaces the default set just above. Strings shorter than 26 characters make the
		// Substring in the loop throw.
		GenotipoTotal = VariablesEstaticas.genotipoTotalHijo[soyElNumero];

		//Todo lo que viene primero son geniecillos
		for(int i=0;i<13;i++){
			// Pair i is characters 2i and 2i+1. With the default string, i=3 gives Substring(6,2)
			// = "KK".
			VariablesEstaticas.Genot[soyElNumero,i] = GenotipoTotal.Substring(i*2,2);
		}


		// Only "XX" gives a female. "XY" or any other pair gives a male.
		if(VariablesEstaticas.Genot[soyElNumero,0]== "XX"){
			miSexoMendelio =SexoMendelio.Hembra;
		}else{
			miSexoMendelio=SexoMendelio.Macho;
		}

		// The horn appears only for the recessive pair "aa".
		if(VariablesEstaticas.Genot[soyElNumero,1]== "aa"){
			miPresenciaCuerno =PresenciaCuerno.ConCuerno;
		}else{
			miPresenciaCuerno=PresenciaCuerno.SinCuerno;
		}

		// Only "bb" is not myopic. Any pair with an uppercase B, in either order, gets glasses.
		if(VariablesEstaticas.Genot[soyElNumero,2]== "bb"){
			miMiopia=Miopia.NoMiope;
		}else{
			miMiopia=Miopia.SiMiope;
		}

		// Three outcomes: "KK" is red, "QQ" is yellow, and any other pair (for example "KQ") is
		// orange.
		if(VariablesEstaticas.Genot[soyElNumero,3]== "KK"){
			miColorPecho=ColorPecho.Rojo;
		}else if(VariablesEstaticas.Genot[soyElNumero,3]== "QQ"){
			miColorPecho=ColorPecho.Amarillo;
		}else{
			miColorPecho=ColorPecho.Naranja;
		}
	
		// Lateral horns are removed for "cc" or a single c paired with "0". Any other pair keeps
		// them.
		if(VariablesEstaticas.Genot[soyElNumero,4]== "cc" || VariablesEstaticas.Genot[soyElNumero,4]== "c0" || VariablesEstaticas.Genot[soyElNumero,4]== "0c"){
			miCuernosLaterales=CuernosLaterales.Sin3CuernosLaterales;
		}else{
			miCuernosLaterales=CuernosLaterales.Con3CuernosLaterales;
		}

		// "ww" gives full wings and Ww/wW gives reduced wings. Any other pair (for example "WW")
		// falls through to Muerto.
		if(VariablesEstaticas.Genot[soyElNumero,5]== "ww"){
			miPresenciaAlas=PresenciaAlas.ConAlas;
		}else if(VariablesEstaticas.Genot[soyElNumero,5]== "Ww" || VariablesEstaticas.Genot[soyElNumero,5]== "wW"){		
			miPresenciaAlas=PresenciaAlas.SinAlas;
		}
		else{
			miPresenciaAlas=PresenciaAlas.Muerto;
		}


		// Only "rr" gives the thin tail. Anything else gives the heart tail.
		if(VariablesEstaticas.Genot[soyElNumero,6]== "rr"){
				miFormaRabo=FormaRabo.RaboFino;
		}else{
			miFormaRabo=FormaRabo.RaboCorazon;
		}

		// Incisors need both "rr" at gene 6 and a pair other than "ii" at gene 7. For example,
		// "rr" with "Ii" gives incisors, while "Rr" removes them whatever gene 7 holds.
		if(VariablesEstaticas.Genot[soyElNumero,7]== "ii" || VariablesEstaticas.Genot[soyElNumero,6]!= "rr"){
			miPresenciaIncisivos=PresenciaIncisivos.SinIncisivos;
		}else{
			miPresenciaIncisivos=PresenciaIncisivos.ConIncisivos;
		}

		// "LL" is yellow and "VV", "VL" or "LV" is green. Every other pair, including ones not
		// listed, is blue.
		if(VariablesEstaticas.Genot[soyElNumero,8]== "LL"){
			miColorOjos=ColorOjos.OjoAmarillo;
		}else if(VariablesEstaticas.Genot[soyElNumero,8]== "VV" || VariablesEstaticas.Genot[soyElNumero,8]== "VL" || VariablesEstaticas.Genot[soyElNumero,8]== "LV"){
			miColorOjos=ColorOjos.OjoVerde;
		}else{
			miColorOjos=ColorOjos.OjoAzul;
		}

		if(VariablesEstaticas.Genot[soyElNumero,9]== "ff"){
			miFormaOjos=FormaOjos.OjoRedondo;
		}else{
			miFormaOjos=FormaOjos.OjoGato;
		}

		if(VariablesEstaticas.Genot[soyElNumero,10]== "gg"){
			miPresenciaGarras=PresenciaGarras.SinGarras;
		}else {
			miPresenciaGarras=PresenciaGarras.ConGarras;
		}

		// Each of genes 11 and 12 adds one per uppercase letter in the pair (MM=2, Mm/mM=1,
		// anything else 0), so the total runs from 0 to 4. For example, "Mm" with "NN" gives 3,
		// which selects Cuerno3.
		int numeroAdicionalDeCuernos = 0;
		if(VariablesEstaticas.Genot[soyElNumero,11]== "MM"){
			numeroAdicionalDeCuernos++;
			numeroAdicionalDeCuernos++;
		}else if((VariablesEstaticas.Genot[soyElNumero,11]== "Mm")||(VariablesEstaticas.Genot[soyElNumero,11]== "mM")){
			numeroAdicionalDeCuernos++;
		}

		if(VariablesEstaticas.Genot[soyElNumero,12]== "NN"){
			numeroAdicionalDeCuernos++;
			numeroAdicionalDeCuernos++;
		}else if((VariablesEstaticas.Genot[soyElNumero,12]== "Nn")||(VariablesEstaticas.Genot[soyElNumero,12]== "nN")){
			numeroAdicionalDeCuernos++;
		}
		switch (numeroAdicionalDeCuernos){
			case 0: 
				miLongitudCuernos= LongitudCuernos.Cuerno0;
				break;
			case 1: 
				miLongitudCuernos= LongitudCuernos.Cuerno1;
				break;
			case 2: 
				miLongitudCuernos= LongitudCuernos.Cuerno2;
				break;
			case 3: 
				miLongitudCuernos= LongitudCuernos.Cuerno3;
				break;
			case 4: 
				miLongitudCuernos= LongitudCuernos.Cuerno4;
				break;
			default: print("no existe esa longitud tio");
				break;
		}




		//****************************A partir de aqui se activan las partes del lagarto

		//Activacion de collar o pajarita
		if (miSexoMendelio == SexoMendelio.Macho){
			// Males get the bow tie and females the collar. Exactly one of the two is active.
			ObjetoCollar.SetActive(false);
			ObjetoPajarita.SetActive(true);
		}else{
			ObjetoCollar.SetActive(true);
			ObjetoPajarita.SetActive(false);
		}



		//Activacion del cuerno en caso de que sea de ese tipo
		if (miPresenciaCuerno == PresenciaCuerno.ConCuerno){
			ObjetoCuerno.SetActive(true);
		}else{
			ObjetoCuerno.SetActive(false);
		}

		//Activacion de gafas si es miope
		if (miMiopia ==Miopia.SiMiope){
			ObjetoGafas.SetActive(true);
		}else{
			ObjetoGafas.SetActive(false);
		}

		//Seleccion de texturas de color 
		switch (miColorPecho){
			case ColorPecho.Amarillo:
					rendererpecho.material.mainTexture = texturaAmarilla;
					break;
			case ColorPecho.Naranja: 
					rendererpecho.material.mainTexture = texturaNaranja;
					break;
			case ColorPecho.Rojo: 
					rendererpecho.material.mainTexture= texturaRoja;
					break;
			default: Debug.Log ("NINGUN color conocido en el switch");
					break;			
		}

		//Presencia Cuernos laterales
		if (miCuernosLaterales == CuernosLaterales.Con3CuernosLaterales){
			// Blend shapes 7, 8 and 9 are the lateral horn shapes: weight 0 keeps the horns and
			// 100 removes them. The mesh must have at least ten blend shapes.
			BlendShapes.SetBlendShapeWeight(7,0);
			BlendShapes.SetBlendShapeWeight(8,0);
			BlendShapes.SetBlendShapeWeight(9,0);
		}else {
			BlendShapes.SetBlendShapeWeight(7,100);
			BlendShapes.SetBlendShapeWeight(8,100);
			BlendShapes.SetBlendShapeWeight(9,100);

		}


		// The two living branches reactivate both body roots and hide the tomb. ObjetoTumba is an
		// optional inspector reference, so each access is null-checked.
		if (miPresenciaAlas == PresenciaAlas.ConAlas){
			ObjetoCuerpo1.SetActive(true);
			ObjetoCuerpo2.SetActive(true);
			if(ObjetoTumba!=null){
				ObjetoTumba.SetActive(false);
			}
			ObjetoAlaL.transform.localScale = new Vector3(1,1,1);
			ObjetoAlaD.transform.localScale = new Vector3(1,1,1);		
		}else if (miPresenciaAlas ==PresenciaAlas.SinAlas){
			ObjetoCuerpo1.SetActive(true);
			ObjetoCuerpo2.SetActive(true);
			if(ObjetoTumba!=null){
				ObjetoTumba.SetActive(false);
			}
			// Reduced wings are the same bones scaled to a tenth.
			ObjetoAlaL.transform.localScale = new Vector3(0.1f,0.1f,0.1f);
			ObjetoAlaD.transform.localScale = new Vector3(0.1f,0.1f,0.1f);
		}else{
			// Wing scales are left as they are here, since the whole body is hidden.
			ObjetoCuerpo1.SetActive(false);
			ObjetoCuerpo2.SetActive(false);
			if(ObjetoTumba!=null){
				ObjetoTumba.SetActive(true);
			}
			
		}

		// The Corazon object is the heart tip, shown only for the heart tail.
		if (miFormaRabo == FormaRabo.RaboFino){
			ObjetoRabo.SetActive(false);
		}else{
			ObjetoRabo.SetActive(true);
		}

		// The eye texture is picked from the six color-and-shape combinations, one texture field
		// per combination.
		if(miColorOjos ==ColorOjos.OjoAzul && miFormaOjos ==FormaOjos.OjoGato){
			rendererojos.material.mainTexture =texturaOjoAzulGato;
		}else if (miColorOjos == ColorOjos.OjoAzul && miFormaOjos == FormaOjos.OjoRedondo){
			rendererojos.material.mainTexture =texturaOjoAzulRedondo;
		}else if (miColorOjos == ColorOjos.OjoVerde && miFormaOjos == FormaOjos.OjoGato){
			rendererojos.material.mainTexture =texturaOjoVerdeGato;
		}else if (miColorOjos == ColorOjos.OjoVerde && miFormaOjos == FormaOjos.OjoRedondo){
			rendererojos.material.mainTexture =texturaOjoVerdeRedondo;
		}else if (miColorOjos == ColorOjos.OjoAmarillo && miFormaOjos == FormaOjos.OjoGato){
			rendererojos.material.mainTexture =texturaOjoAmarilloGato;
		}else if (miColorOjos == ColorOjos.OjoAmarillo && miFormaOjos == FormaOjos.OjoRedondo){
			rendererojos.material.mainTexture =texturaOjoAmarilloRedondo;
		}else{
			Debug.Log ("**************No he encontrado eso tio");
		}

		// All four claws share one gene, so they are always toggled together.
		if (miPresenciaGarras ==PresenciaGarras.ConGarras){
			ObjetoGarraDelanteL.SetActive(true);
			ObjetoGarraDelanteR.SetActive(true);
			ObjetoGarraAtrasL.SetActive(true);
			ObjetoGarraAtrasR.SetActive(true);
		}else{
			ObjetoGarraDelanteL.SetActive(false);
			ObjetoGarraDelanteR.SetActive(false);
			ObjetoGarraAtrasL.SetActive(false);
			ObjetoGarraAtrasR.SetActive(false);	
		}

		//Longitud de los cuernos! weeee
		switch (miLongitudCuernos){
			case LongitudCuernos.Cuerno0:
				BlendShapes.SetBlendShapeWeight(6,100);
				break;
			case LongitudCuernos.Cuerno1:
				BlendShapes.SetBlendShapeWeight(6,75);
				break; 
			case LongitudCuernos.Cuerno2:
				BlendShapes.SetBlendShapeWeight(6,50);
				break;
			case LongitudCuernos.Cuerno3:
				BlendShapes.SetBlendShapeWeight(6,25);
				break;
			case LongitudCuernos.Cuerno4:
				BlendShapes.SetBlendShapeWeight(6,0);
				break;
			default: Debug.Log ("No encuentro una longitud adecuada");
				break;	
		}

//Incisivos
		if (miPresenciaIncisivos ==PresenciaIncisivos.SinIncisivos){
			// The teeth object follows the incisor rule decoded earlier, which also depends on the
			// tail gene.
			ObjetoDientes.SetActive(false);
		}else{
			ObjetoDientes.SetActive(true);	
		}
	}

}
