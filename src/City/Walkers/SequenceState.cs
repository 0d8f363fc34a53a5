/*
 * Runs the child states in order on one walker. Each state's finish callback starts the next one.
 * The sequence reports busy until the last state finishes, and then it fires its own finish
 * callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using City.Walkers;

namespace City.Walkers
{
    public class SequenceState : State
    {
        protected bool busy = false;
        public List<State> States = new List<State>();

        protected override void ExecuteInternal(Walker walker, Action<Walker> finishAction)
        {
            busy = true;
            // Works on a copy, so removing entries as they run leaves States intact for the next
            // execution.
            ExecuteStates(new List<State>(States), walker, finishAction);
        }

        public override bool IsBusy()
        {
            return busy;
        }

        private void ExecuteStates(List<State> list, Walker walker, Action<Walker> finishAction)
        {
            if (list == null || list.Count == 0)
            {
                busy = false;
                FireFinish(walker, finishAction);
                return;
            }

            var state = list[0];
            list.RemoveAt(0);

            // Null entries are skipped without waiting a frame.
            if (state == null)
            {
                ExecuteStates(list, walker, finishAction);
                return;
            }

            state.Execute(walker, w => ExecuteStates(list, w, finishAction));
        }
    }
}
