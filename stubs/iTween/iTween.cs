// Stand-in for the iTween animation library: MoveTo really moves the object over time.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    Vector3 start, target;
    float time, delay, elapsed;
    bool local, loop, pingPong;

    public static Hashtable Hash(params object[] args)
    {
        var table = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    /// <summary>Moves target to the "x"/"y" in args over "time" seconds after "delay".</summary>
    public static void MoveTo(GameObject target, Hashtable args)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.local = args["islocal"] is bool b && b;
        tween.start = tween.local ? target.transform.localPosition : target.transform.position;
        // Any "z" key is ignored and z stays at the start value, unlike iTween, which moves along
        // z too; the move is also a plain Lerp with no easing.
        tween.target = new Vector3(Number(args, "x", tween.start.x), Number(args, "y", tween.start.y), tween.start.z);
        tween.time = Number(args, "time", 1f);
        tween.delay = Number(args, "delay", 0f);
        string loopType = args["looptype"] as string;
        tween.loop = loopType == "loop";
        tween.pingPong = loopType == "pingPong";
    }

    static float Number(Hashtable args, string key, float fallback)
    {
        return args[key] == null ? fallback : System.Convert.ToSingle(args[key]);
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        if (elapsed < delay) return;
        float t = time <= 0f ? 1f : (elapsed - delay) / time;
        if (t >= 1f && (loop || pingPong))
        {
            elapsed = delay;
            if (pingPong) { Vector3 s = start; start = target; target = s; }
            t = 1f;
        }
        Vector3 p = Vector3.Lerp(start, target, t);
        if (local) transform.localPosition = p; else transform.position = p;
        if (t >= 1f && !loop && !pingPong) Destroy(this);
    }
}
