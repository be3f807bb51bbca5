/*
 * Clickable arrow that, on sheet Hoja235(Clone), runs four one-second moves to local positions one
 * after another. Each later object is switched on by the completion callback of the tween before
 * it. The fourth move ends at 4 s and calls MostrarYOcultar, which shows three objects, four
 * EsperAMostrar objects and FlechaAMostrar. Hover and release turn the renderer red, and leaving
 * restores the resting colour.
 */
using UnityEngine; 
public class FlechaResponde235_2 : MonoBehaviour
{
    public Renderer rend;
    public GameObject HojaActual;
    public GameObject ObjetoAMostrar1, ObjetoAMostrar2, ObjetoAMostrar3;
    public GameObject EsperAMostrar1, EsperAMostrar2, EsperAMostrar3, EsperAMostrar4;
    public GameObject ObjetoAMover1, ObjetoAMover2, ObjetoAMover3, ObjetoAMover4, ObjetoAMostrar6, ObjetoAMostrar7;
    public GameObject FlechaAMostrar;
    public GameObject FlechaAOcultar;

    void OnMouseDown()
    {
        if (HojaActual.name == "Hoja235(Clone)")
        {
            rend.material.color = Color.blue;
            // Only the first mover is switched on here; the callbacks below activate the other
            // three.
            ObjetoAMover1.SetActive(true);

            FlechaAOcultar.SetActive(false);

            LeanTween.moveLocal(ObjetoAMover1, new Vector3(-12.8f, -9.19f, -0.57f), 1).setOnComplete(ApareceElSegundoOvulo);
            // Delays of 1, 2 and 3 s start each move just as the previous one ends and its
            // callback activates this object, so the objects appear and move one at a time.
            LeanTween.moveLocal(ObjetoAMover2, new Vector3(-10.34f, -9.19f, -0.57f), 1).setDelay(1).setOnComplete(ApareceElTercerOvulo);
            LeanTween.moveLocal(ObjetoAMover3, new Vector3(-7.91f, -9.19f, -0.57f), 1).setDelay(2).setOnComplete(ApareceElCuartoOvulo);
            LeanTween.moveLocal(ObjetoAMover4, new Vector3(-5.65f, -9.19f, -0.57f), 1).setDelay(3).setOnComplete(MostrarYOcultar);
        }
    }

    void ApareceElSegundoOvulo()
    {
        ObjetoAMover2.SetActive(true);
    }
    void ApareceElTercerOvulo()
    {
        ObjetoAMover3.SetActive(true);
    }
    void ApareceElCuartoOvulo()
    {
        ObjetoAMover4.SetActive(true);
    }

    void MostrarYOcultar()
    {
        ObjetoAMostrar1.SetActive(true);
        ObjetoAMostrar2.SetActive(true);
        ObjetoAMostrar3.SetActive(true);
        EsperAMostrar1.SetActive(true);
        EsperAMostrar2.SetActive(true);
        EsperAMostrar3.SetActive(true);
        EsperAMostrar4.SetActive(true);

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
