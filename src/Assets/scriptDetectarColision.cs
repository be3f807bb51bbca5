using UnityEngine;


//	La intención de este script es no crear Cubo1up en el sitio donde esté ubicado un objeto cubo(uno amarillo o uno verde) en cada frame, en ese sitio hay colisión, por tanto si esta colisión no es en true no dejo instanciar

 public class scriptDetectarColision : MonoBehaviour{

	public static bool yoCubo1UpEstoyColisionando = false;

	void Start () {
		//Me aseguro de crearlo en "false"
		yoCubo1UpEstoyColisionando = false;
	}

	void OnTriggerStay ()
	{
	yoCubo1UpEstoyColisionando = true;
	print("Colisionando el cubo1up **********************************************************************************************");
	}


}
