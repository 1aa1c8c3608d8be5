using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Settings of one user slot, such as the player's color.
    /// </summary>
    [Serializable]
    public class UserSettings
    {
        [SerializeField] private Color color;

        public Color Color => color;
    }
}
