// Stand-in for the Unity engine's player loop (not Unity itself): Start once on each behaviour,
// then each frame the Invokes that are due and Update on each behaviour. Game time is simulated in
// frames of a fixed length, never the wall clock, so runs repeat exactly.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        public const double FrameSeconds = 0.02;

        // An Invoke due within this much of a frame's time runs in that frame.
        private const double Tolerance = 0.0001;

        private static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<(double due, MonoBehaviour target, string method)> invokes = new List<(double, MonoBehaviour, string)>();
        private static long frame;

        public static IReadOnlyList<GameObject> Objects => objects;

        public static double Time => frame * FrameSeconds;

        // Drops the scene, its pending Invokes and its clock.
        public static void NewScene()
        {
            objects.Clear();
            invokes.Clear();
            frame = 0;
        }

        internal static void Add(GameObject gameObject) => objects.Add(gameObject);

        internal static void Schedule(MonoBehaviour target, string method, float seconds) => invokes.Add((Time + seconds, target, method));

        public static void Frame()
        {
            MonoBehaviour[] behaviours = objects.Where(o => o.activeSelf).SelectMany(o => o.Components).OfType<MonoBehaviour>().ToArray();
            foreach (MonoBehaviour behaviour in behaviours.Where(b => !b.started))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            var due = invokes.Where(i => i.due <= Time + Tolerance).OrderBy(i => i.due).ToList();
            invokes.RemoveAll(due.Contains);
            foreach (var invoke in due)
            {
                Call(invoke.target, invoke.method);
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                Call(behaviour, "Update");
            }
            frame++;
        }

        public static void Run(double seconds)
        {
            for (long frames = (long)Math.Round(seconds / FrameSeconds); frames > 0; frames--)
            {
                Frame();
            }
        }

        private static void Call(MonoBehaviour target, string method)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }
}
