/*
 * Prefab for a weapon's cone aim pointer, used only when the weapon has no line pointer prefab.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    [Game]
    public sealed class AttackingPointerConeViewPrefabComponent : IComponent
    {
        public GameObject Value;
    }
}
