using UnityEngine;

namespace Assets.LanraFen.Scripts
{
    /// <summary>
    /// Fades a lens flare by the angle between its direction object and the collider direction,
    /// along the brightness curve.
    /// </summary>
    public class FlareController : MonoBehaviour
    {
        public Vector3 ColliderDirection;
        public float CurrentAngle;
        public AnimationCurve BrightnessCurve;
        public Transform DirectionObject;

        private void Update()
        {
            var flare = GetComponent<LensFlare>();
            if (flare == null || DirectionObject == null || BrightnessCurve == null) return;
            var direction = DirectionObject.forward;
            CurrentAngle = Mathf.Atan2(Vector3.Cross(ColliderDirection, direction).magnitude, Vector3.Dot(ColliderDirection, direction)) * Mathf.Rad2Deg;
            flare.brightness = BrightnessCurve.Evaluate(CurrentAngle);
        }
    }
}
