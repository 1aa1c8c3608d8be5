/*
 * Game component that holds one GameObject, the view for a melee hit.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    [Game]
    public sealed class AttackingMeleeHitViewComponent : IComponent
    {
        public GameObject Value;
    }
}
