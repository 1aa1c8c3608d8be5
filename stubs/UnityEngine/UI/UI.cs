// Stand-in for UnityEngine.UI and UnityEngine.EventSystems (Unity UI package): inert widgets that store what is set.
using UnityEngine.EventSystems;

namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour
    {
        public virtual bool IsActive() => isActiveAndEnabled;
    }
}

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        public virtual Color color { get; set; } = Color.white;
        public bool raycastTarget { get; set; } = true;
        public virtual Material material { get; set; }
        public RectTransform rectTransform => transform as RectTransform;
    }

    public abstract class MaskableGraphic : Graphic
    {
        public bool maskable { get; set; } = true;
    }

    public class Image : MaskableGraphic
    {
        private float fill = 1f;

        public enum Type
        {
            Simple,
            Sliced,
            Tiled,
            Filled
        }

        public Sprite sprite { get; set; }
        public Type type { get; set; }
        public bool preserveAspect { get; set; }
        public float fillAmount { get => fill; set => fill = Mathf.Clamp01(value); }
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }
    }

    public struct Navigation
    {
        public enum Mode
        {
            None = 0,
            Horizontal = 1,
            Vertical = 2,
            Automatic = 3,
            Explicit = 4
        }

        public Mode mode { get; set; }
        public Selectable selectOnUp { get; set; }
        public Selectable selectOnDown { get; set; }
        public Selectable selectOnLeft { get; set; }
        public Selectable selectOnRight { get; set; }
    }

    /// <summary>Navigation answers only the explicitly wired neighbours that are active (no automatic layout search).</summary>
    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
        public Navigation navigation { get; set; }

        /// <summary>
        /// navigation.mode is not read, so every mode answers the wired neighbour; Unity gives it
        /// only in Explicit mode, searches by position in the other modes and gives null for None.
        /// </summary>
        public virtual Selectable FindSelectableOnUp() => Active(navigation.selectOnUp);
        public virtual Selectable FindSelectableOnDown() => Active(navigation.selectOnDown);
        public virtual Selectable FindSelectableOnLeft() => Active(navigation.selectOnLeft);
        public virtual Selectable FindSelectableOnRight() => Active(navigation.selectOnRight);

        /// <summary>As automatic navigation finds only selectables on screen, a neighbour that is not active is none.</summary>
        private static Selectable Active(Selectable s) => s != null && s.gameObject.activeInHierarchy ? s : null;
    }

    public class Slider : Selectable
    {
        private float current;

        /// <summary>
        /// Changing minValue or maxValue leaves value as it was, whereas Unity clamps it again to
        /// the new range.
        /// </summary>
        public float minValue { get; set; }
        public float maxValue { get; set; } = 1f;
        public bool wholeNumbers { get; set; }

        public float value
        {
            get => current;
            set
            {
                float v = Mathf.Clamp(value, minValue, maxValue);
                current = wholeNumbers ? Mathf.Round(v) : v;
            }
        }
    }

    public class Toggle : Selectable
    {
        public bool isOn { get; set; }
    }

    public class ScrollRect : UIBehaviour
    {
        public RectTransform content { get; set; }
        public Vector2 normalizedPosition { get; set; }
    }

    public class RectOffset
    {
        public RectOffset()
        {
        }

        public RectOffset(int left, int right, int top, int bottom)
        {
            this.left = left;
            this.right = right;
            this.top = top;
            this.bottom = bottom;
        }

        public int left { get; set; }
        public int right { get; set; }
        public int top { get; set; }
        public int bottom { get; set; }
        public int horizontal => left + right;
        public int vertical => top + bottom;
    }

    public abstract class LayoutGroup : UIBehaviour
    {
        public RectOffset padding { get; set; } = new RectOffset();
        public TextAnchor childAlignment { get; set; }
    }

    public class GridLayoutGroup : LayoutGroup
    {
        public Vector2 cellSize { get; set; } = new Vector2(100f, 100f);
        public Vector2 spacing { get; set; }
    }
}
