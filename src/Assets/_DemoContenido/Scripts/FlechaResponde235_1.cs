/*
 * Clickable arrow that acts only while HojaActual is named Hoja235(Clone). A click hides
 * FlechaAOcultar and slides two objects to fixed local positions over four seconds. When the
 * second tween ends, MostrarYOcultar reveals ObjetoAMostrar1 and FlechaAMostrar and hides the pair
 * that moved. The other mouse callbacks only change the renderer colour.
 */
using UnityEngine; 
public class FlechaResponde235_1 : MonoBehaviour
{
    public Renderer rend;
    public GameObject HojaActual;
    public GameObject ObjetoAMostrar1, ObjetoAMostrar2, ObjetoAMostrar3, ObjetoAMover1, ObjetoAMover2, ObjetoAMostrar6, ObjetoAMostrar7;
    public GameObject FlechaAMostrar;
    public GameObject FlechaAOcultar;

    void OnMouseDown()
    {
        // A click on any other sheet does nothing.
        if (HojaActual.name == "Hoja235(Clone)")
        {
            rend.material.color = Color.blue;

            ObjetoAMover1.SetActive(true);
            ObjetoAMover2.SetActive(true);

            FlechaAOcultar.SetActive(false);

            LeanTween.moveLocal(ObjetoAMover1, new Vector3(-11f, -0.4f, -0.5f), 4);
            // Both tweens last 4 s, so a callback on only the second one fires once both objects
            // have arrived.
            LeanTween.moveLocal(ObjetoAMover2, new Vector3(-9f, -0.4f, -0.5f), 4).setOnComplete(MostrarYOcultar);
        }     
    }

    void MostrarYOcultar()
    {
        ObjetoAMostrar1.SetActive(true);     
        FlechaAMostrar.SetActive(true);
        ObjetoAMover1.SetActive(false);
        ObjetoAMover2.SetActive(false);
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
