// Plays the engine's part, not Unity: Start, then a frame per input line ("0.5" or "0.5 Escape").
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Player
{
    public static void Send(MonoBehaviour script, string message)
    {
        // Looks up a non-public instance method by name and calls it with no arguments. If the
        // script has no such method, GetMethod returns null and the call throws.
        script.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
    }

    public static void Frame(string line, params MonoBehaviour[] scripts)
    {
        // Split() with no arguments splits on whitespace. For example, "0.5 Escape" gives
        // deltaTime 0.5 and keyDown Escape, and any words after the second are ignored.
        string[] parts = line.Split();
        Time.deltaTime = float.Parse(parts[0]);
        // An unknown key name makes Enum.Parse throw. A line with only a number clears the key, so
        // a key counts as down for that one frame only.
        Input.keyDown = parts.Length > 1 ? Enum.Parse<KeyCode>(parts[1]) : null;
        // Clearing this first means any value left after the Updates was requested during this
        // frame.
        SceneManager.requested = null;
        foreach (MonoBehaviour script in scripts) { Send(script, "Update"); }
    }

    public static void Main()
    {
        Enemigo_Mov enemigo = new Enemigo_Mov();
        GameFinisher finisher = new GameFinisher();
        // Start runs once for each script, before any frame.
        Send(enemigo, "Start");
        Send(finisher, "Start");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Frame(line, enemigo, finisher);
            Transform t = enemigo.transform;
            // Prints x, y, scale x and the requested scene. A null request prints as nothing.
            Console.WriteLine($"{t.position.x} {t.position.y} {t.localScale.x} {SceneManager.requested}");
        }
    }
}
