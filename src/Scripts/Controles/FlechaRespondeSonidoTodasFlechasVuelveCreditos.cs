using UnityEngine;

public class FlechaRespondeSonidoTodasFlechasVuelveCreditos : MonoBehaviour {



    void OnMouseDown()
    {
        //Lanzando sonido suave al pulsar en el rat
        AudioSource AudioSc = gameObject.AddComponent<AudioSource>();
        AudioSc.clip = Resources.Load("botonPulsado") as AudioClip;
        AudioSc.volume = 0.1f; AudioSc.Play();
        // PlayClipAtPoint plays on a separate temporary object at (8, 8, 8), so that sound
        // survives the Destroy below.
        AudioSource.PlayClipAtPoint(AudioSc.clip, new Vector3(8, 8, 8), AudioSc.volume);
        Destroy(AudioSc);
    }

    void OnMouseEnter()
    {
        //Lanzando sonido suave al pasar por encima del botón
        AudioSource AudioSc = gameObject.AddComponent<AudioSource>();
        AudioSc.clip = Resources.Load("asobreBotonxxx") as AudioClip;
        AudioSc.volume = 0.01f; AudioSc.Play();
        AudioSource.PlayClipAtPoint(AudioSc.clip, new Vector3(8, 8, 8), AudioSc.volume);
        Destroy(AudioSc);
    }


}
