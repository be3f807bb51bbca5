using UnityEngine;

public class FlechaRespondeSonidoTodasFlechasChirrido : MonoBehaviour {

    public AudioSource audiosc;

    //Si se pulsa en el mendelio robot lanza sonido de chirrido sin volver a abrir la cruz
    void OnMouseDown()
    {
        //Lanzando sonido suave al pulsar en el rat
        AudioSource AudioSc = gameObject.AddComponent<AudioSource>();
        AudioSc.clip = Resources.Load("chirrido") as AudioClip;
        AudioSc.volume = 0.1f;
        AudioSc.Play();
    }

    void OnMouseEnter()
    {
        //Lanzando sonido suave al pasar por encima del botón
        AudioSource AudioSc = gameObject.AddComponent<AudioSource>();
        AudioSc.clip = Resources.Load("asobreBotonxxx") as AudioClip;
        AudioSc.volume = 0.01f;
        AudioSc.Play();
        // Destruction is delayed 0.5 s because the sound plays on this source itself. Destroying
        // it at once would stop the sound.
        Destroy(AudioSc, 0.5f);
    }


}
