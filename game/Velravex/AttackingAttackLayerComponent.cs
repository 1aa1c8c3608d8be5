/*
 * Layer mask that the ray's raycast and the smite's overlap test search for a target.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    [Game]
    public sealed class AttackingAttackLayerComponent : IComponent
    {
        public LayerMask Value;
    }
}
