/*
 * Clickable arrow that, on sheet Hoja247(Clone), runs a four-stage animation in which a different
 * pair of the four Cromatida objects moves to two marker positions in each stage. Each stage's
 * completion callback reveals one EsperAMostrar object, hides the pair, sends it back to its
 * original marker and activates the next pair. Delays of 0, 3.5, 7 and 10.5 s line the stages up
 * with those callbacks. The last stage reveals the four ObjetoAMover objects and BotonReinicio.
 */
using UnityEngine; 
public class FlechaResponde247_2 : MonoBehaviour
{
    public Renderer rend;
    public GameObject HojaActual;
    public GameObject ObjetoAMostrar1, ObjetoAMostrar2, ObjetoAMostrar3;
    public GameObject EsperAMostrar1, EsperAMostrar2, EsperAMostrar3, EsperAMostrar4;
    public GameObject ObjetoAMover1, ObjetoAMover2, ObjetoAMover3, ObjetoAMover4; 
    public GameObject ObjetoCromatidaA, ObjetoCromatidaa, ObjetoCromatidaB, ObjetoCromatidab;
    public GameObject posOriginalCromatidaA, posOriginalCromatidaa, posOriginalCromatidaB, posOriginalCromatidab;
    public GameObject posFinalCromatidaEsper11, posFinalCromatidaEsper12, posFinalCromatidaEsper21, posFinalCromatidaEsper22, posFinalCromatidaEsper31, posFinalCromatidaEsper32, posFinalCromatidaEsper41, posFinalCromatidaEsper42;
    public GameObject ObjetoAMostrar6, ObjetoAMostrar7;
    public GameObject FlechaAMostrar;
    public GameObject FlechaAOcultar;
    public GameObject BotonReinicio;

    void OnMouseDown()
    {
        // Everything the animation later reveals is hidden first, so each click starts the
        // sequence from an empty state.
        if (HojaActual.name == "Hoja247(Clone)")
        {
            rend.material.color = Color.blue;
            ObjetoAMostrar1.SetActive(true);
            ObjetoAMover1.SetActive(false);
            ObjetoAMover2.SetActive(false);
            ObjetoAMover3.SetActive(false);
            ObjetoAMover4.SetActive(false);
            ObjetoCromatidaA.SetActive(false);
            ObjetoCromatidaa.SetActive(false);
            ObjetoCromatidaB.SetActive(false);
            ObjetoCromatidab.SetActive(false);
            EsperAMostrar1.SetActive(false);
            EsperAMostrar2.SetActive(false);
            EsperAMostrar3.SetActive(false);
            EsperAMostrar4.SetActive(false);


            FlechaAMostrar.SetActive(true);
            FlechaAOcultar.SetActive(false);
            BotonReinicio.SetActive(false);
            // Only A and B start out visible; the callbacks switch on a and b when their stages
            // come up.
            ObjetoCromatidaA.SetActive(true);
            ObjetoCromatidaB.SetActive(true);
            // In stage 1, A and B move for 3 s. Only the B tween carries the callback, which fires
            // at 3 s once both have arrived.
            LeanTween.move(ObjetoCromatidaA, posFinalCromatidaEsper11.transform.position, 3f);
            LeanTween.move(ObjetoCromatidaB, posFinalCromatidaEsper12.transform.position, 3f).setOnComplete(ApareceElPrimerEsper);
            // Stage 2 runs from 3.5 s to 6.5 s, starting half a second after stage 1's callback
            // begins A's 0.01 s return to its original marker.
            LeanTween.move(ObjetoCromatidaA, posFinalCromatidaEsper21.transform.position, 3f).setDelay(3.5f);
            LeanTween.move(ObjetoCromatidab, posFinalCromatidaEsper22.transform.position, 3f).setDelay(3.5f).setOnComplete(ApareceElSegundoEsper);
            // Stages 3 and 4 keep the same 3.5 s spacing: a and B move from 7 s to 10 s, and a and
            // b move from 10.5 s to 13.5 s.
            LeanTween.move(ObjetoCromatidaa, posFinalCromatidaEsper31.transform.position, 3f).setDelay(7f);
            LeanTween.move(ObjetoCromatidaB, posFinalCromatidaEsper32.transform.position, 3f).setDelay(7f).setOnComplete(ApareceElTercerEsper);
            LeanTween.move(ObjetoCromatidaa, posFinalCromatidaEsper41.transform.position, 3f).setDelay(10.5f);
            LeanTween.move(ObjetoCromatidab, posFinalCromatidaEsper42.transform.position, 3f).setDelay(10.5f).setOnComplete(ApareceElCuartoEsper);
        }
    }

    /// <summary>
    /// At the end of stage 1, A and B are hidden and sent back to their original markers. A is then
    /// reactivated together with b, the pair that moves in stage 2. B stays hidden until stage 2's
    /// callback turns it on for stage 3.
    /// </summary>
    void ApareceElPrimerEsper()
    {
        EsperAMostrar1.SetActive(true);
        ObjetoCromatidaA.SetActive(false);
        ObjetoCromatidaB.SetActive(false);
        LeanTween.move(ObjetoCromatidaA, posOriginalCromatidaA.transform.position, 0.01f);
        LeanTween.move(ObjetoCromatidaB, posOriginalCromatidaB.transform.position, 0.01f);
        ObjetoCromatidaA.SetActive(true);
        ObjetoCromatidab.SetActive(true);
    }
    /// <summary>
    /// At the end of stage 2, A and b go back and stay hidden, and a and B become visible for stage
    /// 3.
    /// </summary>
    void ApareceElSegundoEsper()
    {
        EsperAMostrar2.SetActive(true);
        ObjetoCromatidaA.SetActive(false);
        ObjetoCromatidab.SetActive(false);
        LeanTween.move(ObjetoCromatidaA, posOriginalCromatidaA.transform.position, 0.01f);
        LeanTween.move(ObjetoCromatidab, posOriginalCromatidab.transform.position, 0.01f);
        ObjetoCromatidaa.SetActive(true);
        ObjetoCromatidaB.SetActive(true);
    }
    /// <summary>
    /// At the end of stage 3, a and B go back. a is reactivated with b for the final stage, and B
    /// stays hidden from here on.
    /// </summary>
    void ApareceElTercerEsper()
    {
        EsperAMostrar3.SetActive(true);
        ObjetoCromatidaa.SetActive(false);
        ObjetoCromatidaB.SetActive(false);
        LeanTween.move(ObjetoCromatidaa, posOriginalCromatidaa.transform.position, 0.01f);
        LeanTween.move(ObjetoCromatidaB, posOriginalCromatidaB.transform.position, 0.01f);
        ObjetoCromatidaa.SetActive(true);
        ObjetoCromatidab.SetActive(true);
    }
    /// <summary>
    /// At the end of the final stage (13.5 s), a and b are sent back and left hidden, so no
    /// Cromatida object remains visible. The ObjetoAMover objects and BotonReinicio then appear.
    /// </summary>
    void ApareceElCuartoEsper()
    {
        EsperAMostrar4.SetActive(true);
        ObjetoCromatidaa.SetActive(false);
        ObjetoCromatidab.SetActive(false);
        LeanTween.move(ObjetoCromatidaa, posOriginalCromatidaa.transform.position, 0.01f);
        LeanTween.move(ObjetoCromatidab, posOriginalCromatidab.transform.position, 0.01f);

        ObjetoAMover1.SetActive(true);
        ObjetoAMover2.SetActive(true);
        ObjetoAMover3.SetActive(true);
        ObjetoAMover4.SetActive(true);
        BotonReinicio.SetActive(true);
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
        FlechaAOcultar.SetActive(false);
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
