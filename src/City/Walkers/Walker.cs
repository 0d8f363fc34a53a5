/*
 * Holds a walker's speed, animation and pause state while states drive it. Awake picks one random
 * speed from MinSpeed..MaxSpeed and uses it on all three axes. PlayAnimation records the clip a
 * state asked for so it can be resumed later. A click plays a random click animation and blocks
 * state progress through CanStateContinue. The walker then crossfades back to the recorded clip
 * and releases the state a blend time later. SetParent adds the walker to its WalkersSystem's
 * list, and OnDestroy takes it out.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace City.Walkers
{
    public class Walker : MonoBehaviour
    {
        private const string SEPARATOR = "__";
        public Animation Animation = null;
        public float extraStepTime = 0;

        [Range(0.1f, 200f)]
        public float MinSpeed = 10f;
        [Range(0.1f, 200f)]
        public float MaxSpeed = 10f;

        [NonSerialized]
        public Vector3 Speed = Vector3.zero;

        public List<string> ClickAnimations = new List<string>();

        private string stateAnimation = string.Empty;

        protected bool _canStateContinue = true;
        public bool CanStateContinue
        {
            get
            {
                return _canStateContinue;
            }
        }

        private State currentState = null;

        private void Awake()
        {
            Speed = Vector3.one * UnityEngine.Random.Range(MinSpeed, MaxSpeed);
        }

        private WalkersSystem parent = null;

        private void OnDestroy()
        {
            if (parent != null)
            {
                parent.ActiveWalkers.Remove(this);
            }
        }

        public void PlayAnimation(string animationName, bool fade = true, float fadeTime = .3f)
        {
            stateAnimation = animationName;

            if (Animation == null)
            {
                return;
            }
            AnimationState anim = null;

            //едем по списку
            foreach (AnimationState ast in Animation)
            {
                // A clip matches if its name equals the request ignoring case, or contains it
                // wrapped in double underscores. For example, "Walk" matches "man__walk__01".
                if (ast.name.ToLower() == stateAnimation.ToLower() || ast.name.ToLower().IndexOf(SEPARATOR +  stateAnimation.ToLower() + SEPARATOR) > -1)
                {
                    anim = ast;
                    break;
                }
            }

            if (anim == null)
            {
                CoreBase.LogWarning("Can't find animation : " + animationName + " on walker : " + this.gameObject.name);
                return;
            }
            // Stores the actual clip name so ContinueState can look it up exactly.
            stateAnimation = anim.name;
            
            if (!fade)
            {
                Animation.Play(anim.name, PlayMode.StopAll);
            }
            else
            {
                Animation.CrossFade(anim.name, fadeTime, PlayMode.StopAll);
            }
        }
        public float GetAnimationLength(string animationName)
        {
            if (Animation == null)
            {
                return 0;
            }

            var anim = Animation[animationName];
            if (anim == null)
            {
                return 0;
            }
            return anim.length;
        }
        public void SetParent(WalkersSystem walkersSystem)
        {
            parent = walkersSystem;
            parent.ActiveWalkers.Add(this);
        }

        public void OnMouseUpAsButton()
        {

            // Clicks do nothing unless a pausable state has been set through SetState.
            if (currentState == null || !currentState.CanPause)
                return;

            // предотвращ повторного воспр-ия перед продвижением.
            if (!_canStateContinue)
                return;

            string clickAnimation = (ClickAnimations != null && ClickAnimations.Count > 0) ? ClickAnimations[UnityEngine.Random.Range(0, ClickAnimations.Count)] : null;
            if (clickAnimation == null || Animation == null)
                return;

            var anim = Animation[clickAnimation];
            if (anim == null)
                return;

            _canStateContinue = false;

            const float blendTime = .3f;

            // The return starts one blend time before the click clip ends, so a 2 s clip
            // crossfades back at 1.7 s. Clips shorter than the blend return at 0.
            float time = anim.length - blendTime;
            if (time < 0)
                time = 0;

            Animation.CrossFade(clickAnimation, blendTime);

            // Invoke looks methods up by these names. ContinueState2 releases the state 0.3 s
            // after the crossfade back begins.
            Invoke("ContinueState", time);
            Invoke("ContinueState2", time + .3f);
        }

        public void ToggleAnimations(bool isActive)
        {
            // Passing false holds any state that checks CanStateContinue, as TravelState does,
            // until true is passed or ContinueState2 runs.
            _canStateContinue = isActive;
        }

        private void OnEnable()
        {
            // Re-enabling resumes the last requested state animation if one was ever played.
            if (!string.IsNullOrEmpty(stateAnimation))
            {
                ContinueState();
            }
        }

        public void ContinueState()
        {
            // Looks the clip up by the exact name of the clip PlayAnimation found.
            if (Animation == null)
                return;
            if (Animation.GetClip(stateAnimation) == null)
            {
                CoreBase.LogWarning("Can't find animation : " + stateAnimation + " on walker : " + this.gameObject.name);
                return;
            }
            Animation.CrossFade(stateAnimation, .3f);
        }
        public void ContinueState2()
        {
            _canStateContinue = true;
            // Clears time gathered during the hold so it is not replayed as a burst of movement.
            extraStepTime = 0;
        }

        public void SetState(State state)
        {
            currentState = state;
        }
    }
}
