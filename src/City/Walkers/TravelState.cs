/*
 * Moves a walker along a fixed chain of points over several frames and turns it toward each point
 * as it goes. The path is stored relative to this object. Awake converts any world-space Points
 * into LocalPoints once, and Start turns LocalPoints back into the world positions the coroutine
 * follows. Each frame's time budget is spent across as many points as the walker reaches. The walk
 * waits while the walker cannot continue, and leftover time goes to the walker for its next state.
 * On arrival the walker is handed to the target checkpoint, if one is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using City.Walkers;

namespace City.Walkers
{
    public class TravelState : State
    {
        //tweakable
        public string WalkAnimationName = "Walk";
        [Range(0.1f, 300f)]
        public float MinSpeedMultiplier = 1f;
        [Range(0.1f, 300f)]
        public float MaxSpeedMultiplier = 1f;
        public float RotationSpeed = 1f;
        public int localPointsCount = 10;
        [HideInInspector]
        [SerializeField]
        public List<TravelStateBezierNode> BezierNodes = new List<TravelStateBezierNode>();
        [HideInInspector]
        [SerializeField]
        public Vector2 InPosition = Vector2.zero;
        [HideInInspector]
        [SerializeField]
        public Vector2 OutPosition = Vector2.zero;
        public Transform TargetTransform = null;
        public CheckPoint TargetCheckPoint = null;
        [SerializeField]
        public List<Vector3> Points = new List<Vector3>();
        [HideInInspector]
        [SerializeField]
        public List<Vector3> LocalPoints = new List<Vector3>();

        private List<Vector3> ConvertedPoints = new List<Vector3>();
        private bool busy = false;

        public bool overridedRotation;

        public override bool CanPause
        {
            get
            {
                return true;
            }
        }

        private void Awake()
        {
            // Converts only when no local points exist yet, and clears Points afterwards, so the
            // conversion happens once and later runs use the stored local data.
            if (LocalPoints.Count == 0 && Points.Count > 0)
            {
                foreach (var point in Points)
                {
                    LocalPoints.Add(transform.InverseTransformPoint(point));
                }

                Points.Clear();
            }
        }

        private void Start()
        {
            foreach (Vector3 point in LocalPoints)
            {
                // World positions are fixed here at Start, so moving this object afterwards does
                // not move the path.
                ConvertedPoints.Add(this.transform.TransformPoint(point));
            }
        }

        public override bool IsBusy()
        {
            return busy;
        }

        protected override void ExecuteInternal(Walker walker, Action<Walker> finishAction)
        {
            if (walker == null)
            {
                // A null walker finishes at once without starting the coroutine.
                FireFinish(walker, finishAction);
                return;
            }

            busy = true;
            StartCoroutineAdvanced(TravelCoroutine(walker, finishAction));
        }

        [Serializable]
        public class TravelStateBezierNode
        {
            public Vector2 Position;
            public Vector2 InPosition;
            public Vector2 OutPosition;
        }

        IEnumerator TravelCoroutine(Walker walker, Action<Walker> finishAction)
        {
            // Speed is the walker's per-axis vector scaled by one random multiplier per trip. For
            // example, Speed (10,10,10) with multipliers 1 to 2 gives 10 to 20 units per second on
            // each axis.
            var speed = walker.Speed * UnityEngine.Random.Range(MinSpeedMultiplier, MaxSpeedMultiplier);
            walker.PlayAnimation(WalkAnimationName);

            var walkerTransform = walker.transform;

            var points = ConvertedPoints.ToArray();
            var i = 0;
            // points[0] is read directly, so the path needs at least one point.
            var point = points[i];
            var timeToSpend = Time.deltaTime;
            while (true)
            {
                // A budget of zero means this frame's time is used up, so wait a frame and take
                // the new delta.
                if (timeToSpend == 0)
                {
                    yield return null;
                    timeToSpend = Time.deltaTime;
                }

                // Time that passes while the walker is held is added to extraStepTime, which is
                // folded into the budget below.
                while (!walker.CanStateContinue)
                {
                    yield return null;
                    walker.extraStepTime += Time.deltaTime;
                }

                // extraStepTime also carries time left over by a previous travel, so chained
                // travels keep a steady pace across state changes.
                timeToSpend += walker.extraStepTime;
                walker.extraStepTime = 0;

                var rotate = true;
                Quaternion startRotation;
                Quaternion targetRotation;
                // DefineRotation actually turns the walker to face the point and returns both
                // rotations, so the DoRotation call below sets the rotation somewhere between
                // them.
                DefineRotation(walkerTransform, point, out startRotation, out targetRotation);
                // The override turns the walker from its rotation toward the checkpoint's or
                // target's rotation, else this object's, instead of facing the next point.
                if (overridedRotation)
                {
                    Quaternion startRotationOverride = startRotation;
                    Quaternion targetRotationOverride = transform.localRotation;
                    if (TargetCheckPoint != null)
                        targetRotationOverride = TargetCheckPoint.transform.localRotation;
                    else if (TargetTransform != null)
                        targetRotationOverride = TargetTransform.localRotation;

                    DoRotation(timeToSpend, startRotationOverride, targetRotationOverride, walkerTransform);
                }
                else if (rotate)
                {
                    // With a 0.1 s budget the walker turns halfway toward the point; with 0.2 s or
                    // more it turns fully.
                    rotate = DoRotation(timeToSpend, startRotation, targetRotation, walkerTransform);
                }
                
                var direction = point - walkerTransform.position;
                var maximumStep = direction.sqrMagnitude;

                // Already at the point: snap to it and move to the next one. Going past the last
                // index ends the walk.
                if (Mathf.Approximately(maximumStep, 0))
                {
                    walkerTransform.position = point;
                    if (++i > (points.Length - 1))
                    {
                        break;
                    }
                    point = points[i];
                    continue;
                }

                // The step is the direction scaled per axis by speed times the remaining budget.
                var step = Vector3.Scale(direction.normalized, speed * timeToSpend);
                var stepM = step.sqrMagnitude;
                var extraStepM = Mathf.Max(stepM - maximumStep, 0);
                // Squared lengths are compared, so this branch means the step overshoots the
                // point. Only the unused fraction of time is kept. Example: a 5-unit step toward a
                // point 3 units away keeps (5 - 3) / 5 = 40% of the budget for the next segment.
                if (stepM > 0 && extraStepM > 0)
                {

                    var stepSize = step.magnitude;
                    timeToSpend *= (stepSize - direction.magnitude) / stepSize;
                    walkerTransform.position = point;
                    if (++i > (points.Length - 1))
                    {
                        break;
                    }
                    point = points[i];
                    continue;
                }

                // The step ends short of the point, so the whole budget is spent this frame.
                timeToSpend = 0;
                walkerTransform.position += step;
            }
            // Time left after reaching the last point goes to the walker for whatever runs next.
            walker.extraStepTime = timeToSpend;

            busy = false;
            if (TargetCheckPoint != null)
            {
                // With a target checkpoint the finish callback receives null and the checkpoint
                // takes the walker instead.
                FireFinish(null, finishAction);
                TargetCheckPoint.AddWalker(walker);
            }
            else
            {
                FireFinish(walker, finishAction);
            }

        }

        private void DefineRotation(Transform walkerTransform, Vector3 point, out Quaternion startRotation, out Quaternion targetRotation)
        {
            startRotation = walkerTransform.localRotation;
            walkerTransform.LookAt(point, this.transform.up);
            targetRotation = walkerTransform.localRotation;
        }

        private bool DoRotation(float timeToSpend, Quaternion startRotation, Quaternion targetRotation, Transform walkerTransform)
        {
            // Quaternion.Lerp clamps t to 0..1, so any budget above 0.2 s lands fully on the
            // target. The return value is true while the turn is unfinished.
            walkerTransform.localRotation = Quaternion.Lerp(startRotation, targetRotation, timeToSpend / 0.2f);
            if (timeToSpend > 0.2f)
                return false;

            return true;

        }        
    }
}
