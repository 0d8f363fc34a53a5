using UnityEngine;

namespace Veltelix
{
    /// <summary>
    /// Plays the state of a skill or research node on its animator.
    /// </summary>
    public class ResearchAnimatorBehaviour : MonoBehaviour
    {
        public enum StateType
        {
            Blocked,
            Available,
            Learned,
        }

        private StateType _state;

        public StateType State
        {
            get { return _state; }
            set
            {
                _state = value;
                var animator = GetComponent<Animator>();
                if (animator != null) animator.Play(value.ToString());
            }
        }
    }
}
