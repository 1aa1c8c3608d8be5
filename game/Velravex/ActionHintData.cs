using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// How one input action is shown in hints: the icon, or the sprite name used in text.
    /// </summary>
    [Serializable]
    public class ActionHintData
    {
        [SerializeField] private Sprite iconData;
        [SerializeField] private string textData;

        public Sprite IconData => iconData;
        /// <summary>
        /// Sprite name inside the text sprite asset.
        /// </summary>
        public string TextData => textData;
    }
}
