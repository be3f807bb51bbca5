/*
 * Clickable arrow that acts on either sheet Hoja235(Clone) or Hoja247(Clone) and plays no
 * animation. A click shows ObjetoAMostrar1, hides ObjetoADesparecer1 and swaps FlechaAOcultar for
 * FlechaAMostrar at once. The other mouse callbacks only recolour the renderer.
 */
using UnityEngine; 
public class FlechaResponde235_4 : MonoBehaviour
{
    public Renderer rend;
    public GameObject HojaActual;
    public GameObject ObjetoADesparecer1, ObjetoADesparecer2, ObjetoADesparecer3, ObjetoADesparecer4;
    public GameObject ObjetoAMostrar1, ObjetoAMostrar2, ObjetoAMostrar3;
    public GameObject EsperAMostrar1, EsperAMostrar2, EsperAMostrar3, EsperAMostrar4;
    public GameObject ObjetoAMover1, ObjetoAMover2, ObjetoAMover3, ObjetoAMover4;
    public GameObject FlechaAMostrar;
    public GameObject FlechaAOcultar;

    void OnMouseDown()
    { 
        if (HojaActual.name == "Hoja235(Clone)" || HojaActual.name == "Hoja247(Clone)")
        {
            rend.material.color = Color.blue;

            ObjetoAMostrar1.SetActive(true);
            ObjetoADesparecer1.SetActive(false);

            FlechaAMostrar.SetActive(true);
            FlechaAOcultar.SetActive(false);
        }
    }

    void MostrarYOcultar()
    {
        
    }

    /// <summary>
    /// The renderer turns red while the pointer is over the collider. OnMouseExit restores the
    /// resting colour, and OnMouseUp turns it red again after the blue set by a press.
    /// </summary>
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
