using UnityEngine;

public class FlechaRespondeSonidoTodasFlechas : MonoBehaviour {

    void OnMouseDown()
    {
        //Lanzando sonido suave al pulsar en el rat
        AudioSource AudioSc = gameObject.AddComponent<AudioSource>();
        AudioSc.clip = Resources.Load("botonPulsado") as AudioClip;
        AudioSc.volume = 0.5f;
        AudioSource.PlayClipAtPoint(AudioSc.clip, new Vector3(1, 1, 1), AudioSc.volume);
        Destroy(AudioSc);
    }

    void OnMouseEnter()
    {
        //Lanzando sonido suave al pasar por encima del botón
        AudioSource AudioSc = gameObject.AddComponent<AudioSource>();
        AudioSc.clip = Resources.Load("asobreBotonxxx") as AudioClip;
        AudioSc.volume = 0.02f;
        AudioSource.PlayClipAtPoint(AudioSc.clip, new Vector3(1, 1, 1), AudioSc.volume);
        Destroy(AudioSc);
    }


}
