// Stand-in of UnityEngine.SceneManagement: a load takes effect at the end of the frame, destroys the
// current scene's objects (statics survive), makes the scene active and raises sceneLoaded, where the
// host's part (Host.OnScene) builds that scene's objects.
using System;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static Scene activa = new Scene { name = "" };
        static string pendiente;
        static AsyncOperation operacion;
        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() { return activa; }
        public static void LoadScene(string sceneName) { pendiente = sceneName; }
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            pendiente = sceneName;
            return operacion = new AsyncOperation();
        }

        internal static void CargarPendiente()
        {
            if (pendiente == null) return;
            string nombre = pendiente;
            pendiente = null;
            Cargar(nombre);
        }

        /// <summary>Replaces the current scene by the named one at once.</summary>
        internal static void Cargar(string nombre)
        {
            foreach (var g in Motor.raices.ToList()) Motor.DestruirYa(g);
            Motor.invocaciones.Clear();
            Motor.corrutinas.Clear();
            Motor.destrucciones.Clear();
            LeanTween.cancelAll();
            activa = new Scene { name = nombre };
            if (operacion != null) { operacion.isDone = true; operacion = null; }
            Motor.construyendo = true;
            try { sceneLoaded?.Invoke(activa, LoadSceneMode.Single); }
            finally { Motor.TerminarConstruccion(); }
        }

        internal static void Reiniciar() { activa = new Scene { name = "" }; pendiente = null; operacion = null; sceneLoaded = null; }
    }
}
