using UnityEngine;

namespace SceneRotation
{
    /// <summary>
    /// The input of a scene that the player rotates; IsOverGui tells when the pointer is over the
    /// GUI instead of the scene.
    /// </summary>
    public class InputSetter : MonoBehaviour
    {
        public virtual bool IsOverGui
        {
            get { return false; }
        }
    }
}
