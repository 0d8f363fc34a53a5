using System;
using System.Collections;
using UnityEngine;

namespace City.Walkers
{
    /// <summary>
    /// Something a walker does at a checkpoint. Execute marks the state busy, hands the walker
    /// this state and runs it; FireFinish ends it and calls the finish action with the walker that
    /// goes on, or null when the state handed it elsewhere.
    /// </summary>
    public abstract class State : MonoBehaviour
    {
        private bool _busy;

        public virtual bool CanPause
        {
            get { return false; }
        }

        public virtual bool IsBusy()
        {
            return _busy;
        }

        public void Execute(Walker walker, Action<Walker> finishAction)
        {
            _busy = true;
            if (walker != null) walker.SetState(this);
            ExecuteInternal(walker, finishAction);
        }

        protected abstract void ExecuteInternal(Walker walker, Action<Walker> finishAction);

        protected void FireFinish(Walker walker, Action<Walker> finishAction)
        {
            _busy = false;
            if (finishAction != null) finishAction(walker);
        }

        protected Coroutine StartCoroutineAdvanced(IEnumerator routine)
        {
            return StartCoroutine(routine);
        }
    }
}
