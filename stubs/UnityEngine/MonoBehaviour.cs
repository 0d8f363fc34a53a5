// Stand-in for the Unity engine's MonoBehaviour, coroutines and yield instructions. The frames
// that step them are run by PlayerLoop.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        [System.NonSerialized] internal bool Started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            // Unity refuses to start a coroutine on an inactive game object and logs an error.
            // This stub starts it anyway and runs it to its first yield, and PlayerLoop only ends
            // it at the next coroutine step.
            var coroutine = new Coroutine(this, routine);
            PlayerLoop.Coroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }

        public void StopCoroutine(Coroutine coroutine)
        {
            if (coroutine != null) coroutine.Done = true;
        }

        public void StopCoroutine(IEnumerator routine)
        {
            // This stops matching routines on every behaviour, not only on this one. Unity stops
            // only the coroutines started on this behaviour.
            PlayerLoop.Coroutines.ForEach(c => c.Done |= c.Routine == routine);
        }

        public void StopAllCoroutines()
        {
            PlayerLoop.Coroutines.ForEach(c => c.Done |= c.Owner == this);
        }

        public void Invoke(string methodName, float time)
        {
            PlayerLoop.Invokes.Add(new KeyValuePair<float, KeyValuePair<MonoBehaviour, string>>(Time.time + time,
                new KeyValuePair<MonoBehaviour, string>(this, methodName)));
        }

        public void CancelInvoke()
        {
            PlayerLoop.Invokes.RemoveAll(i => i.Value.Key == this);
        }

        public bool IsInvoking(string methodName)
        {
            return PlayerLoop.Invokes.Exists(i => i.Value.Key == this && i.Value.Value == methodName);
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float Seconds;

        public WaitForSeconds(float seconds)
        {
            Seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour Owner;
        internal readonly IEnumerator Routine;
        private readonly Stack<IEnumerator> _stack = new Stack<IEnumerator>();
        private object _wait;
        private float _resumeTime;
        private int _frame;
        internal bool Done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Owner = owner;
            Routine = routine;
            _stack.Push(routine);
        }

        internal bool AtEndOfFrame
        {
            get { return _wait is WaitForEndOfFrame; }
        }

        internal bool Ready
        {
            get
            {
                var coroutine = _wait as Coroutine;
                return coroutine != null ? coroutine.Done : Time.frameCount > _frame && Time.time >= _resumeTime;
            }
        }

        /// <summary>
        /// Runs the routine to its next yield; a nested IEnumerator runs at once. A routine that
        /// yields goes on in a later frame, or at the end of this one for WaitForEndOfFrame.
        /// </summary>
        internal void Step()
        {
            while (!Done)
            {
                if (!Owner || _stack.Count == 0)
                {
                    Done = true;
                    return;
                }
                var top = _stack.Peek();
                if (!top.MoveNext())
                {
                    _stack.Pop();
                    continue;
                }
                var nested = top.Current as IEnumerator;
                if (nested != null)
                {
                    _stack.Push(nested);
                    continue;
                }
                _wait = top.Current;
                var seconds = _wait as WaitForSeconds;
                _resumeTime = seconds == null ? 0 : Time.time + seconds.Seconds;
                _frame = Time.frameCount;
                return;
            }
        }
    }
}
