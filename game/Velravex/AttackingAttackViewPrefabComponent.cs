/*
 * Prefab used as the view of the weapon's projectiles, their children and its drops.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    [Game]
    public sealed class AttackingAttackViewPrefabComponent : IComponent
    {
        public GameObject Value;
    }
}
