using UnityEngine;

public class ScriptDestroyByBoundary : MonoBehaviour
{
    /// <summary>
    /// Anything leaving the trigger is destroyed, except the object named "Mendelio". Before that,
    /// a dropped "ContieneEsper(Clone)" whose marker text is "b" adds one to the shared failure
    /// count.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        //mantenemos a mendelio dentro de las fronteras 
        if (other.name != "Mendelio")
        {

            //Si se me cae la Esper y es buena contamos un fallo
            if (other.name == "ContieneEsper(Clone)")
            {

                GameObject ControladorJuego;
                ControladorJuego = GameObject.Find("ControladorDelJuego");
                scriptDelControladorDelJuego scriptControlador = ControladorJuego.GetComponent<scriptDelControladorDelJuego>();

                string BuenoMalo = other.GetComponent<AlCrearseSer>().BuenoMaloSerGO.text;

                if (BuenoMalo == "b") { scriptDelControladorDelJuego.fallosTotales++; }

            }

            Destroy(other.gameObject);
        }


    }
}
