/*
 * Prefab for a weapon's line aim pointer; the pointer system uses it in place of any cone prefab.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    [Game]
    public sealed class AttackingPointerViewPrefabComponent : IComponent
    {
        public GameObject Value;
    }
}
