// Stand-in for TMPro (TextMesh Pro): text components that only hold their text; colour etc. come from UnityEngine.UI.Graphic.
namespace TMPro
{
    public abstract class TMP_Text : UnityEngine.UI.MaskableGraphic
    {
        public virtual string text { get; set; } = "";
    }

    /// <summary>Text on a canvas.</summary>
    public class TextMeshProUGUI : TMP_Text
    {
    }

    /// <summary>Text in the world.</summary>
    public class TextMeshPro : TMP_Text
    {
    }
}
