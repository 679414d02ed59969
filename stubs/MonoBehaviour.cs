// Stand-in for the Unity engine, which can't run here: scripts, their coroutines and printing.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
        static readonly List<KeyValuePair<DateTime, IEnumerator>> waiting = new List<KeyValuePair<DateTime, IEnumerator>>();

        public static void print(object message) { Console.WriteLine(message); }

        public static void DontDestroyOnLoad(GameObject target) { target.keptOnLoad = true; }

        /// <summary>Runs the routine to its first yield; ResumeCoroutines goes on with it once its wait is over.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Step(routine);
            return new Coroutine();
        }

        /// <summary>The engine's part each frame: goes on with every routine whose wait is over.</summary>
        public static void ResumeCoroutines()
        {
            var now = DateTime.Now;
            var due = waiting.FindAll(entry => entry.Key <= now);
            waiting.RemoveAll(entry => entry.Key <= now);
            foreach (var entry in due) Step(entry.Value);
        }

        static void Step(IEnumerator routine)
        {
            if (!routine.MoveNext()) return;
            var wait = routine.Current as WaitForSeconds;
            waiting.Add(new KeyValuePair<DateTime, IEnumerator>(DateTime.Now.AddSeconds(wait == null ? 0 : wait.seconds), routine));
        }
    }

    public class Coroutine { }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    /// <summary>A rotation kept as its Euler angles, each brought into 0 to 360.</summary>
    public struct Quaternion
    {
        public Vector3 eulerAngles { get; private set; }

        public static Quaternion Euler(float x, float y, float z)
        {
            return new Quaternion { eulerAngles = new Vector3(Wrap(x), Wrap(y), Wrap(z)) };
        }

        static float Wrap(float angle) { return ((angle % 360) + 360) % 360; }
    }
}
