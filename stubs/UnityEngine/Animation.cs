// Stand-in for the Unity engine's legacy Animation: it holds named clips and records which one
// plays; nothing is animated.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum PlayMode
    {
        StopSameLayer = 0,
        StopAll = 4,
    }

    public class AnimationClip : Object
    {
        public float length;
    }

    public class AnimationState
    {
        internal AnimationClip Clip;

        public string name { get; internal set; }

        public float length
        {
            get { return Clip.length; }
        }
    }

    public class Animation : Behaviour, IEnumerable
    {
        private List<AnimationState> _states = new List<AnimationState>();
        private string _playing;

        public AnimationState this[string name]
        {
            get { return _states.FirstOrDefault(s => s.name == name); }
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            _states.Add(new AnimationState { Clip = clip, name = newName });
        }

        public AnimationClip GetClip(string name)
        {
            var state = this[name];
            return state == null ? null : state.Clip;
        }

        public bool Play(string animation, PlayMode mode = PlayMode.StopSameLayer)
        {
            if (this[animation] == null) return false;
            _playing = animation;
            return true;
        }

        /// <summary>
        /// Switches at once, ignoring fadeLength and mode; Unity blends over fadeLength seconds.
        /// </summary>
        public void CrossFade(string animation, float fadeLength = 0.3f, PlayMode mode = PlayMode.StopSameLayer)
        {
            Play(animation, mode);
        }

        public bool IsPlaying(string name)
        {
            // Stays true until another clip plays; in Unity it turns false when a non-looping clip
            // ends.
            return _playing == name;
        }

        public IEnumerator GetEnumerator()
        {
            return _states.GetEnumerator();
        }
    }

    public static class Random
    {
        internal static System.Random Generator = new System.Random(0);

        /// <summary>A float from min to max, both included.</summary>
        public static float Range(float min, float max)
        {
            return min + (float)Generator.NextDouble() * (max - min);
        }

        /// <summary>An int from min to max, max excluded.</summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : Generator.Next(min, max);
        }
    }

    public static class Application
    {
        public static bool isPlaying
        {
            get { return true; }
        }
    }
}
