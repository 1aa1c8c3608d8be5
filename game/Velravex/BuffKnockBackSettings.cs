using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Pushes hit targets back with the given force; weapons with a knock back force get it automatically.
    /// </summary>
    [System.Serializable]
    public class BuffKnockBackSettings : Buff
    {
        [SerializeField] private float force;

        public float Force => force;

        public BuffKnockBackSettings(float force)
        {
            this.force = force;
        }

        public override decimal MainParameter => (decimal)force;
    }
}
