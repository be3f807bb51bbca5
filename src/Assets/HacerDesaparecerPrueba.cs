using UnityEngine;

public class HacerDesaparecerPrueba : MonoBehaviour {

	public GameObject ObjetoADesaparecer; 
	public float valorDeAlfa;
	public float tiempoEnHacerAnimacion;
	public float tiempoEnComenzar;
	
	void Start() {
		LeanTween.alpha(ObjetoADesaparecer, valorDeAlfa, tiempoEnHacerAnimacion).setDelay(tiempoEnComenzar); // 0.1f a los 0.1, sencillamente quita el objeto (si la FR, quita los renders y no la puedes activar, que activa todo)
		

	}
}
