// Small working replacement for the UniPrep.Utils helpers (not the library itself): chained
// coroutine work and a collision monitor.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UniPrep.Utils
{
    /// <summary>Runs its coroutines one after another, then calls the WhenDone handler.</summary>
    public class Work
    {
        readonly List<IEnumerator> steps = new List<IEnumerator>();
        Action onDone;
        bool done;

        public Work(IEnumerator routine) { steps.Add(routine); }
        public Work Then(Work next) { steps.AddRange(next.steps); return this; }
        public Work Begin()
        {
            new GameObject("Work").AddComponent<Runner>().StartCoroutine(RunAll());
            return this;
        }
        public void WhenDone(Action handler)
        {
            onDone = handler;
            if (done) handler();
        }
        IEnumerator RunAll()
        {
            foreach (var step in steps) yield return step;
            done = true;
            onDone?.Invoke();
        }
        class Runner : MonoBehaviour { }
    }

    /// <summary>Calls its handlers for every collision its object receives.</summary>
    public class Monitor : MonoBehaviour
    {
        readonly List<Action<Collision>> handlers = new List<Action<Collision>>();
        public Monitor HandleCollisionEnter(Action<Collision> handler) { handlers.Add(handler); return this; }
        void OnCollisionEnter(Collision collision) { foreach (var h in handlers.ToArray()) h(collision); }
    }

    public static class MonitorExtensions
    {
        public static Monitor AddMonitor(this GameObject gameObject) { return gameObject.AddComponent<Monitor>(); }
    }
}
