// Stand-in for UnityEngine.Camera, CanvasGroup, Gizmos and the IMGUI types (Unity engine): orthographic projection maths, otherwise inert.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        /// <summary>The enabled camera tagged "MainCamera", else the first enabled camera.</summary>
        public static Camera main
        {
            get
            {
                Camera first = null;
                foreach (var camera in FindObjectsOfType<Camera>())
                {
                    if (!camera.enabled)
                    {
                        continue;
                    }
                    if (camera.CompareMainTag())
                    {
                        return camera;
                    }
                    // When no enabled camera carries the MainCamera tag, this still gives the
                    // first enabled camera, whereas Unity gives null.
                    first = first ?? camera;
                }
                return first;
            }
        }

        public bool orthographic { get; set; } = true;
        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public Color backgroundColor { get; set; } = Color.black;
        public int cullingMask { get; set; } = -1;
        public float depth { get; set; }
        public RenderTexture targetTexture { get; set; }
        public int renderCount { get; private set; }

        public int pixelWidth => targetTexture != null ? targetTexture.width : Screen.width;
        public int pixelHeight => targetTexture != null ? targetTexture.height : Screen.height;
        public float aspect => pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f;

        /// <summary>Inert: only counts the calls.</summary>
        public void Render() => renderCount++;

        /// <summary>Orthographic projection around the camera position (rotation ignored); z is the depth in front of the camera.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            var camPos = transform.position;
            // The orthographic flag is not read, so a camera set to perspective still maps through
            // orthographicSize here, unlike Unity, which projects with fieldOfView for such a
            // camera.
            float halfHeight = orthographicSize;
            float halfWidth = halfHeight * aspect;
            return new Vector3(
                ((position.x - camPos.x) / halfWidth * 0.5f + 0.5f) * pixelWidth,
                ((position.y - camPos.y) / halfHeight * 0.5f + 0.5f) * pixelHeight,
                position.z - camPos.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            var camPos = transform.position;
            float halfHeight = orthographicSize;
            float halfWidth = halfHeight * aspect;
            return new Vector3(
                camPos.x + (position.x / pixelWidth - 0.5f) * 2f * halfWidth,
                camPos.y + (position.y / pixelHeight - 0.5f) * 2f * halfHeight,
                camPos.z + position.z);
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            var screen = WorldToScreenPoint(position);
            return new Vector3(screen.x / pixelWidth, screen.y / pixelHeight, screen.z);
        }

        private bool CompareMainTag() => gameObject != null && gameObject.tag == "MainCamera";
    }

    public class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
    }

    public class Canvas : Behaviour
    {
        public int sortingOrder { get; set; }
        public Camera worldCamera { get; set; }
    }

    /// <summary>Editor drawing: calls are accepted and ignored.</summary>
    public static class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static void DrawWireSphere(Vector3 center, float radius) { }
        public static void DrawSphere(Vector3 center, float radius) { }
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
        public static void DrawCube(Vector3 center, Vector3 size) { }
        public static void DrawLine(Vector3 from, Vector3 to) { }
    }

    public enum TextAnchor
    {
        UpperLeft,
        UpperCenter,
        UpperRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        LowerLeft,
        LowerCenter,
        LowerRight
    }

    public class GUIStyle
    {
        public TextAnchor alignment { get; set; }
        public int fontSize { get; set; }
    }

    public sealed class GUISkin : ScriptableObject
    {
        private readonly System.Collections.Generic.Dictionary<string, GUIStyle> styles = new System.Collections.Generic.Dictionary<string, GUIStyle>();

        public GUIStyle GetStyle(string styleName)
        {
            if (!styles.TryGetValue(styleName, out var style))
            {
                style = new GUIStyle();
                styles[styleName] = style;
            }
            return style;
        }
    }

    /// <summary>Immediate-mode GUI: labels are accepted and ignored.</summary>
    public static class GUI
    {
        private static GUISkin s_Skin;

        public static GUISkin skin => s_Skin ?? (s_Skin = ScriptableObject.CreateInstance<GUISkin>());

        public static void Label(Rect position, string text, GUIStyle style) { }
        public static void Label(Rect position, string text) { }
    }

    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Tab = 9,
        Return = 13,
        Escape = 27,
        Space = 32
    }

    /// <summary>Keyboard state: no key is ever pressed (input goes through Rewired).</summary>
    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => false;
        public static bool GetKey(KeyCode key) => false;
    }
}
