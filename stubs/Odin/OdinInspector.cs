// Stand-in for Sirenix.OdinInspector (Odin Inspector plug-in): inspector attributes (inert) and the Serialized* base classes.
using System;

namespace Sirenix.OdinInspector
{
    /// <summary>A ScriptableObject whose fields Odin serialises; here a plain ScriptableObject.</summary>
    public abstract class SerializedScriptableObject : UnityEngine.ScriptableObject
    {
    }

    /// <summary>A MonoBehaviour whose fields Odin serialises; here a plain MonoBehaviour.</summary>
    public abstract class SerializedMonoBehaviour : UnityEngine.MonoBehaviour
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class FoldoutGroupAttribute : Attribute
    {
        public FoldoutGroupAttribute(string groupName, float order = 0f)
        {
            GroupName = groupName;
        }

        public string GroupName { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class BoxGroupAttribute : Attribute
    {
        public BoxGroupAttribute(string group, bool showLabel = true, bool centerLabel = false, float order = 0f)
        {
            GroupName = group;
            ShowLabel = showLabel;
        }

        public string GroupName { get; }

        public bool ShowLabel { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ButtonAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class HideLabelAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class LabelTextAttribute : Attribute
    {
        public LabelTextAttribute(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }
}
