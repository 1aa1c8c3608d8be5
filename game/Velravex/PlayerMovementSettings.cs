/*
 * Serializable movement tuning that holds the default movement force, which is 100 unless
 * overridden.
 */
using UnityEngine;

namespace Velravex
{
    [System.Serializable]
    public class PlayerMovementSettings
    {
        [SerializeField] private float movementForce = 100f;

        public float MovementForce => movementForce;
    }
}
