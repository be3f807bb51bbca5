using UnityEngine;
using UnityEngine.UI;


public class scriptParaSliderFRCruzLibre : MonoBehaviour {

	public GameObject FijandoFR;
	public Text textoDeValorFR;

	public Slider miSliderGO;

	//---------
	void Start () {
	
	//TOY ESCUCHANDO ,YA NO CON UN UPDATE ESTOY PENDIENTE DE LOS CAMBIOS DEL SLIDER 
		miSliderGO.onValueChanged.AddListener((float v) => {	ValueChangeCheck();});  
	}


//cuando cambia coge su valor
	public void ValueChangeCheck(){
			VariablesEstaticas.FrecuenciaDeRecombinacion = (int)miSliderGO.value;//para usar el valor FRFromEditor cuando quieren usar cruce meiotico
			textoDeValorFR.text = string.Format("{0:0}",miSliderGO.value)+"%";//en texto cuando inicio el juego se ve el valor de la FR a ajustar
	}

}
