/*
 * Clickable arrow that, on sheet Hoja247(Clone), hides ObjetoADesparecer1, shows ObjetoAMostrar1
 * and hides FlechaAOcultar. It then staggers eight half-second moves to the world positions of the
 * Destino marker objects: the four ObjetoAMover objects go to the DestinoOvulo markers, then the
 * four EsperAMostrar objects go to the DestinoEsper markers. The last move ends at 4 s, and its
 * callback shows FlechaAMostrar.
 */
using UnityEngine; 
public class FlechaResponde247_3 : MonoBehaviour
{
    public Renderer rend;
    public GameObject HojaActual;
    public GameObject ObjetoAMostrar1, ObjetoAMostrar2, ObjetoAMostrar3;
    public GameObject EsperAMostrar1, EsperAMostrar2, EsperAMostrar3, EsperAMostrar4;
    public GameObject ObjetoAMover1, ObjetoAMover2, ObjetoAMover3, ObjetoAMover4;
    public GameObject ObjetoADesparecer1, ObjetoADesparecer2, ObjetoADesparecer3, ObjetoADesparecer4;
    public GameObject DestinoEsper1, DestinoEsper2, DestinoEsper3, DestinoEsper4;
    public GameObject DestinoOvulo1, DestinoOvulo2, DestinoOvulo3, DestinoOvulo4;
    public GameObject FlechaAMostrar;
    public GameObject FlechaAOcultar;

    void OnMouseDown()
    {
        if (HojaActual.name == "Hoja247(Clone)")
        {
            rend.material.color = Color.blue;

            ObjetoADesparecer1.SetActive(false);

            ObjetoAMostrar1.SetActive(true);

            FlechaAOcultar.SetActive(false);

            // Each target is the marker's position read at click time, so moving a marker in the
            // scene changes where its object lands.
            LeanTween.move(ObjetoAMover1, DestinoOvulo1.transform.position, 0.5f);
            LeanTween.move(ObjetoAMover2, DestinoOvulo2.transform.position, 0.5f).setDelay(0.5f);
            LeanTween.move(ObjetoAMover3, DestinoOvulo3.transform.position, 0.5f).setDelay(1);
            LeanTween.move(ObjetoAMover4, DestinoOvulo4.transform.position, 0.5f).setDelay(1.5f);

            // Each move starts 0.5 s after the previous one. The EsperAMostrar moves therefore
            // begin at 2 s, as the last mover arrives, and the final tween ends at 4 s.
            LeanTween.move(EsperAMostrar1, DestinoEsper1.transform.position, 0.5f).setDelay(2);
            LeanTween.move(EsperAMostrar2, DestinoEsper2.transform.position, 0.5f).setDelay(2.5f);
            LeanTween.move(EsperAMostrar3, DestinoEsper3.transform.position, 0.5f).setDelay(3);
            LeanTween.move(EsperAMostrar4, DestinoEsper4.transform.position, 0.5f).setDelay(3.5f).setOnComplete(MostrarYOcultar);
        }
    }

    void MostrarYOcultar()
    {
        FlechaAMostrar.SetActive(true);
    }

    void OnMouseEnter()
    {
        rend.material.color = Color.red;
    }

    void OnMouseExit()
    {
        rend.material.color = new Color(0.07f, 0.62f, 0.05f, 1f);
    }

    void OnMouseUp()
    {
        rend.material.color = Color.red;
    }
}
