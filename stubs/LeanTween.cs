// A small working replacement of the LeanTween asset (global namespace, as in the asset): the tweens the
// scripts call, advanced on the frame clock; each ends exactly on its target, a time of 0 applies at once.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class LTDescr
{
    internal GameObject objeto;
    internal float tiempo, retardo, pasado;
    internal int vueltas = 1;          // -1 forever
    internal bool pingPong, deVuelta, empezado, terminado;
    internal Action<float> aplicar;    // applies the fraction 0..1 of one pass
    internal Action preparar;          // reads the start value when the tween begins
    internal Action alTerminar;

    public LTDescr setDelay(float delay) { retardo = delay; return this; }
    public LTDescr setOnComplete(Action onComplete) { alTerminar = onComplete; return this; }
    public LTDescr setRepeat(int repeat) { vueltas = repeat < 0 ? -1 : Math.Max(1, repeat); return this; }
    public LTDescr setLoopClamp() { vueltas = -1; return this; }
    public LTDescr setLoopClamp(int loops) { vueltas = loops <= 0 ? -1 : loops; return this; }
    /// <summary>There and back, n times (0 or less: forever).</summary>
    public LTDescr setLoopPingPong(int loops) { pingPong = true; vueltas = loops <= 0 ? -1 : loops * 2; return this; }
    public LTDescr setLoopPingPong() { return setLoopPingPong(-1); }
}

public class LeanTween : MonoBehaviour
{
    static readonly List<LTDescr> tweens = new List<LTDescr>();

    static LTDescr Nuevo(GameObject go, float time, Action preparar, Action<float> aplicar)
    {
        var d = new LTDescr { objeto = go, tiempo = time, preparar = preparar, aplicar = aplicar };
        tweens.Add(d);
        if (time <= 0) { d.empezado = true; preparar(); aplicar(1); }
        return d;
    }

    public static LTDescr move(GameObject gameObject, Vector3 to, float time)
    {
        Vector3 de = default;
        var t = gameObject.transform;
        return Nuevo(gameObject, time, () => de = t.position, f => t.position = Vector3.Lerp(de, to, f));
    }
    public static LTDescr move(RectTransform rectTrans, Vector3 to, float time) { return move(rectTrans.gameObject, to, time); }

    public static LTDescr moveLocal(GameObject gameObject, Vector3 to, float time)
    {
        Vector3 de = default;
        var t = gameObject.transform;
        return Nuevo(gameObject, time, () => de = t.localPosition, f => t.localPosition = Vector3.Lerp(de, to, f));
    }

    public static LTDescr scale(GameObject gameObject, Vector3 to, float time)
    {
        Vector3 de = default;
        var t = gameObject.transform;
        return Nuevo(gameObject, time, () => de = t.localScale, f => t.localScale = Vector3.Lerp(de, to, f));
    }

    /// <summary>Turns by add degrees around the axis (world axis), a step at a time, so that turns on one object add up.</summary>
    public static LTDescr rotateAround(GameObject gameObject, Vector3 axis, float add, float time)
    {
        float hecho = 0;
        var t = gameObject.transform;
        return Nuevo(gameObject, time, () => hecho = 0, f =>
        {
            if (f < hecho) hecho -= 1; // a loop starts again
            var q = Quaternion.AngleAxis(add * (f - hecho), axis) * t.rotation;
            float m = (float)Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w); // kept of length 1, as the engine keeps a rotation
            t.rotation = new Quaternion(q.x / m, q.y / m, q.z / m, q.w / m);
            hecho = f;
        });
    }

    /// <summary>Turns by add degrees around the object's own axis.</summary>
    public static LTDescr rotateAroundLocal(GameObject gameObject, Vector3 axis, float add, float time)
    {
        Quaternion de = default;
        var t = gameObject.transform;
        return Nuevo(gameObject, time, () => de = t.localRotation, f => t.localRotation = de * Quaternion.AngleAxis(add * f, axis));
    }

    public static LTDescr rotateY(GameObject gameObject, float to, float time)
    {
        Vector3 de = default;
        var t = gameObject.transform;
        return Nuevo(gameObject, time, () => de = t.localEulerAngles,
            f => t.localRotation = Quaternion.Euler(de.x, de.y + (to - de.y) * f, de.z));
    }

    public static LTDescr alpha(GameObject gameObject, float to, float time)
    {
        float de = 1;
        var r = gameObject.GetComponent<Renderer>();
        return Nuevo(gameObject, time, () => de = r == null ? 1 : r.material.color.a, f =>
        {
            if (r == null) return;
            var c = r.material.color; c.a = de + (to - de) * f; r.material.color = c;
        });
    }

    public static LTDescr alphaText(RectTransform rectTransform, float to, float time)
    {
        float de = 1;
        var texto = rectTransform.gameObject.GetComponent<Text>();
        return Nuevo(rectTransform.gameObject, time, () => de = texto == null ? 1 : texto.color.a, f =>
        {
            if (texto == null) return;
            var c = texto.color; c.a = de + (to - de) * f; texto.color = c;
        });
    }

    public static void cancel(GameObject gameObject) { foreach (var d in tweens.Where(d => d.objeto == (object)gameObject)) d.terminado = true; }
    public static void cancelAll() { foreach (var d in tweens) d.terminado = true; tweens.Clear(); }

    /// <summary>Called by the engine stand-in once a frame.</summary>
    internal static void Avanzar(float dt)
    {
        foreach (var d in tweens.ToList())
        {
            if (d.terminado) continue;
            if (d.objeto == null) { d.terminado = true; continue; }
            float resto = dt;
            if (d.retardo > 0) { float r = Math.Min(d.retardo, resto); d.retardo -= r; resto -= r; if (d.retardo > 0) continue; }
            if (!d.empezado) { d.empezado = true; d.preparar(); }
            d.pasado += resto;
            int hechas = 0;
            while (d.pasado >= d.tiempo)
            {
                d.aplicar(d.deVuelta ? 0 : 1);
                d.pasado -= d.tiempo;
                if (d.pingPong) d.deVuelta = !d.deVuelta;
                if (d.vueltas > 0 && --d.vueltas == 0) { d.terminado = true; break; }
                if (d.tiempo <= 0 || ++hechas > 1000) { d.pasado = 0; break; }
            }
            if (d.terminado) { d.alTerminar?.Invoke(); continue; }
            float fr = d.tiempo <= 0 ? 1 : d.pasado / d.tiempo;
            d.aplicar(d.deVuelta ? 1 - fr : fr);
        }
        tweens.RemoveAll(d => d.terminado);
    }
}
