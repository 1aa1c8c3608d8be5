/*
 * Particle effects for resistance. Awake stops every system so none plays on spawn, and Emit plays
 * them all.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    public class ResistanceView : MonoBehaviour
    {
        [SerializeField] private List<ParticleSystem> systems;

        private void Awake()
        {
            systems.ForEach(p => p.Stop());
        }

        public void Emit()
        {
            systems.ForEach(p => p.Play());
        }
    }
}
