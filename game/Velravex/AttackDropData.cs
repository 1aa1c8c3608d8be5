using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// What a weapon attack drops where it lands: the height it falls from and its falling velocity.
    /// </summary>
    [Serializable]
    public class AttackDropData
    {
        [SerializeField] private float height = 5f;
        [SerializeField] private float fallVelocity = 10f;

        public float Height => height;
        public float FallVelocity => fallVelocity;
    }
}
