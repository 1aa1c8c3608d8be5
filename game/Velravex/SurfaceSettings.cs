/*
 * Serializable per-surface mass and drag multipliers, both defaulting to 1 when left unset.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class SurfaceSettings
    {
        public float MassMultiplier => massMultiplier;
        [SerializeField] private float massMultiplier = 1;

        public float DragMultiplier => dragMultiplier;
        [SerializeField] private float dragMultiplier = 1;
    }
}
