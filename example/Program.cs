using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Reads a command a line until the input ends: add TYPE, set TYPE.FIELD VALUE, turn TYPE.FIELD DEGREES,
/// send TYPE.METHOD, frame, wait SECONDS, show TYPE.
/// </summary>
public static class Program
{
    public static void Main()
    {
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            try
            {
                switch (words[0])
                {
                    case "add": Scene.Add(words[1]); break;
                    case "set": Scene.Set(words[1], words[2]); break;
                    case "turn": Scene.Turn(words[1], float.Parse(words[2], CultureInfo.InvariantCulture)); break;
                    case "send": Scene.Send(words[1]); break;
                    case "frame": Scene.Frame(); break;
                    case "wait": Scene.Wait(float.Parse(words[1], CultureInfo.InvariantCulture)); break;
                    case "show": Scene.Show(words[1]); break;
                    default: Console.WriteLine("unknown command: " + words[0]); break;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + ((e as TargetInvocationException)?.InnerException ?? e).Message);
            }
        }
        // Unity writes the preferences when the game quits.
        PlayerPrefs.Save();
    }
}
