// Stand-in for the Unity engine's cameras, screen, 2D physics queries and touch input. The screen
// is 1280 by 720; a camera maps screen points to the world orthographically; a 2D collider is a box
// around its object; the touches of a frame are what the run hands Input.Touch before that frame.
using System.Linq;

namespace UnityEngine
{
    public static class Screen
    {
        public static int width
        {
            get { return 1280; }
        }

        public static int height
        {
            get { return 720; }
        }
    }

    public class Camera : Behaviour
    {
        public bool orthographic;
        public float orthographicSize = 5;
        public RenderTexture targetTexture;
        public CameraClearFlags clearFlags;
        public Color backgroundColor;
        public int cullingMask = -1;
        public bool useOcclusionCulling = true;
        public float fieldOfView = 60;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000;

        /// <summary>The perspective or orthographic projection, as the engine builds it (OpenGL style).</summary>
        public Matrix4x4 projectionMatrix
        {
            get
            {
                var value = orthographic
                    ? System.Numerics.Matrix4x4.CreateOrthographic(2 * orthographicSize * aspect, 2 * orthographicSize, nearClipPlane, farClipPlane)
                    : System.Numerics.Matrix4x4.CreatePerspectiveFieldOfView(fieldOfView * Mathf.Deg2Rad, aspect, nearClipPlane, farClipPlane);
                return new Matrix4x4 { Value = value };
            }
        }

        /// <summary>World to camera space, which looks down -z as the engine's does.</summary>
        public Matrix4x4 worldToCameraMatrix
        {
            get { return Matrix4x4.TRS(transform.position, transform.rotation, new Vector3(1, 1, -1)).inverse; }
        }

        public static Camera main
        {
            get { return PlayerLoop.Objects.Where(g => g.activeInHierarchy && g.tag == "MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled); }
        }

        public float aspect
        {
            // Always the screen's ratio, 1280/720 or about 1.78, even with a targetTexture; Unity
            // uses the render texture's size when one is set.
            get { return (float)Screen.width / Screen.height; }
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            var offset = new Vector3((position.x / Screen.width - 0.5f) * 2 * orthographicSize * aspect, (position.y / Screen.height - 0.5f) * 2 * orthographicSize, position.z);
            return transform.position + transform.rotation * offset;
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            var local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            return new Vector3(local.x / (2 * orthographicSize * aspect) + 0.5f, local.y / (2 * orthographicSize) + 0.5f, local.z);
        }
    }

    public class Collider2D : Behaviour
    {
        public Vector2 size = new Vector2(1, 1);

        internal bool Overlaps(Vector2 point, float radius)
        {
            // The box stays aligned with the world axes, whatever the object's rotation; Unity's
            // box collider turns with its transform.
            var half = Vector3.Scale(transform.lossyScale, size) / 2;
            var centre = transform.position;
            return Mathf.Abs(point.x - centre.x) <= Mathf.Abs(half.x) + radius && Mathf.Abs(point.y - centre.y) <= Mathf.Abs(half.y) + radius;
        }
    }

    public static class Physics2D
    {
        public static Collider2D OverlapCircle(Vector2 point, float radius)
        {
            return PlayerLoop.Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<Collider2D>())
                .FirstOrDefault(c => c.enabled && c.Overlaps(point, radius));
        }
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
    }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
        public Vector2 deltaPosition;
        public TouchPhase phase;
    }

    public static class Input
    {
        private static Touch[] _touches = new Touch[0];

        public static int touchCount
        {
            get { return _touches.Length; }
        }

        public static Touch GetTouch(int index)
        {
            return _touches[index];
        }

        /// <summary>The player's touches for the next frame.</summary>
        public static void Touch(params Touch[] touches)
        {
            _touches = touches;
        }

        internal static void EndFrame()
        {
            // Touches last one frame here, so a held finger vanishes unless the run hands it
            // again; Unity keeps reporting a held touch, as Stationary or Moved, until it ends.
            _touches = new Touch[0];
        }
    }
}
