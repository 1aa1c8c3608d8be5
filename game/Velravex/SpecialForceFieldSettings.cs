/*
 * Level settings for the force field special, along with the force field's serializable data. The
 * main parameter is the field's duration.
 */
using Sirenix.OdinInspector;
using UnityEngine;

namespace Velravex
{
    public class SpecialForceFieldSettings : SpecialLevelSettings
    {
        [SerializeField] private ForceFieldData data;
        public ForceFieldData Data => data;

        public override decimal MainParameter => (decimal)data.Duration;
    }

    [System.Serializable]
    public class ForceFieldData
    {
        /// <summary>
        /// This is half the side of the square that the rays search. Walls can shrink the field
        /// below it.
        /// </summary>
        [SerializeField] private float halfSize;
        [SerializeField] private float duration;
        [SerializeField] private GameObject forceFieldView;
        /// <summary>
        /// The 360 degrees around the field are divided among this many rays, so it must be at
        /// least 1.
        /// </summary>
        [SerializeField] private int rays;

        public float HalfSize => halfSize;
        public float Duration => duration;
        public GameObject ForceFieldView => forceFieldView;
        public int Rays => rays;
    }
}
