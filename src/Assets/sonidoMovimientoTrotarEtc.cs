using UnityEngine;


//Uso: guarda como un componente en Mendleio en Editor

public class sonidoMovimientoTrotarEtc : MonoBehaviour {

	// Use this for initialization (dura)
	 public AudioSource AudioSc;

	void Start () {
		


	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown("w")){
		
			

			if(VariablesEstaticas.estadoMendelioJuego2 == 1 ){
				AudioSc.clip = Resources.Load("atrotar") as AudioClip;
				AudioSc.volume = 0.07f;
							}

			if(VariablesEstaticas.estadoMendelioJuego2 == 2){
				AudioSc.clip = Resources.Load("aagua") as AudioClip;
				AudioSc.volume = 0.07f;
							}


			if(VariablesEstaticas.estadoMendelioJuego2 == 3){
				AudioSc.clip = Resources.Load("avuelo") as AudioClip;
				AudioSc.volume = 0.5f;
							}

			AudioSc.loop = true;
			AudioSc.Play();

		}

		if(Input.GetKeyUp("w")){
			AudioSc.Stop();
		}
	}//End Update


}
