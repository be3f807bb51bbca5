/*
 * Clickable arrow that, on sheet Hoja235(Clone), changes which objects are visible and then
 * staggers eight half-second moves to fixed local positions. The four ObjetoAMover objects go
 * first, followed by the four EsperAMostrar objects, and each move starts 0.5 s after the previous
 * one. The last move lands at 4 s, and its callback shows ObjetoAMostrar3 and FlechaAMostrar.
 */
using UnityEngine; 
public class FlechaResponde235_3 : MonoBehaviour
{
    public Renderer rend;
    public GameObject HojaActual;
    public GameObject ObjetoAMostrar1, ObjetoAMostrar2, ObjetoAMostrar3;
    public GameObject EsperAMostrar1, EsperAMostrar2, EsperAMostrar3, EsperAMostrar4;
    public GameObject ObjetoAMover1, ObjetoAMover2, ObjetoAMover3, ObjetoAMover4, ObjetoADesparecer1, ObjetoADesparecer2, ObjetoADesparecer3, ObjetoADesparecer4;
    public GameObject FlechaAMostrar;
    public GameObject FlechaAOcultar;

    void OnMouseDown()
    {
        if (HojaActual.name == "Hoja235(Clone)")
        {
            rend.material.color = Color.blue;

            // These visibility changes happen at click time, before any movement begins.
            ObjetoADesparecer1.SetActive(false);
            ObjetoADesparecer2.SetActive(false);
            ObjetoADesparecer3.SetActive(false);

            ObjetoAMostrar1.SetActive(true);
            ObjetoAMostrar2.SetActive(true);

            FlechaAOcultar.SetActive(false);

            LeanTween.moveLocal(ObjetoAMover1, new Vector3(-1.51f, 2.67f, -0.57f), 0.5f);
            LeanTween.moveLocal(ObjetoAMover2, new Vector3(-1.51f, 0.42f, -0.57f), 0.5f).setDelay(0.5f);
            LeanTween.moveLocal(ObjetoAMover3, new Vector3(-1.51f, -1.63f, -0.57f), 0.5f).setDelay(1);
            LeanTween.moveLocal(ObjetoAMover4, new Vector3(-1.51f, -3.87f, -0.57f), 0.5f).setDelay(1.5f);

            // The EsperAMostrar moves begin at 2 s, just as the fourth mover finishes (delay 1.5 s
            // plus 0.5 s duration).
            LeanTween.moveLocal(EsperAMostrar1, new Vector3(1.84f, 5.52f, 0f), 0.5f).setDelay(2);
            LeanTween.moveLocal(EsperAMostrar2, new Vector3(4.36f, 5.52f, 0f), 0.5f).setDelay(2.5f);
            LeanTween.moveLocal(EsperAMostrar3, new Vector3(6.73f, 5.52f, 0f), 0.5f).setDelay(3);
            // Only this last tween has a callback: its 3.5 s delay plus 0.5 s duration puts the
            // end of the whole sequence at 4 s.
            LeanTween.moveLocal(EsperAMostrar4, new Vector3(9.1f, 5.52f, 0f), 0.5f).setDelay(3.5f).setOnComplete(MostrarYOcultar);  
        }
    }

    void MostrarYOcultar()
    {
        ObjetoAMostrar3.SetActive(true);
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
