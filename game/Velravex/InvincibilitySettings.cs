/*
 * Serializable holder for the invincibility duration, which defaults to 1.66 and is read through
 * InvincibilityTime.
 */
using UnityEngine;

namespace Velravex
{
    [System.Serializable]
    public class InvincibilitySettings
    {
        [SerializeField] private float invincibilityTime = 1.66f;

        public float InvincibilityTime => invincibilityTime;
    }
}
