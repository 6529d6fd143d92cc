// Example: plays Unity's part for the main screen.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using static System.Console;

public static class Host
{
    /// <summary>
    /// Scripts the host drives, in the order they were added; Frames updates them and LoadScene
    /// drops each one not marked kept.
    /// </summary>
    static List<MonoBehaviour> scene = new();

    // Unity finds Start and Update by name.
    static void Call(MonoBehaviour script, string name) =>
        script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);

    static T Add<T>() where T : MonoBehaviour, new()
    {
        T script = new();
        scene.Add(script);
        // Start runs as soon as the script is added, before any frame.
        Call(script, "Start");
        return script;
    }

    static void Frames(int count)
    {
        while (count-- > 0)
        {
            // Each frame lasts timeScale/60 seconds: at scale 1 that is 1/60 s, so 117 frames make
            // 1.95 s; at scale 0 no time passes.
            Time.deltaTime = Time.timeScale / 60;
            foreach (var script in scene.FindAll(s => !s.gameObject.destroyed))
            {
                Call(script, "Update");
                // The delay counts down by deltaTime and fires the named method once, since
                // invokeTime is then no longer above zero.
                if (script.invokeTime > 0 && (script.invokeTime -= Time.deltaTime) <= 0)
                {
                    Call(script, script.invokeName);
                }
            }
        }
    }

    static void LoadScene() => scene.RemoveAll(s => !s.gameObject.kept);

    public static void Main()
    {
        Time.timeScale = 0;
        WriteLine("time scale " + Time.timeScale);
        var screen = Add<MAINSCREENROTATION>();
        var music = Add<bg_sound>();
        var ads = Add<AdScript>();
        Frames(117);
        WriteLine($"time scale {Time.timeScale}, angle after 1.95 s: {screen.transform.z:0}");
        LoadScene();
        WriteLine($"music kept {scene.Contains(music)}, copies destroyed {Add<bg_sound>().gameObject.destroyed} {Add<AdScript>().gameObject.destroyed}");
        Frames(6);
        ads.showintersialad();
        ads.destroybannerad();
    }
}
