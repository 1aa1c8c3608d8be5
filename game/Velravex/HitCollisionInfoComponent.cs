/*
 * Game-context component holding one Unity Collision2D value per entity.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    [Game]
    public sealed class HitCollisionInfoComponent : IComponent
    {
        public Collision2D Value;
    }
}
