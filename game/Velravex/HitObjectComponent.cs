/*
 * Game-context component holding one Unity GameObject reference per entity.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    [Game]
    public sealed class HitObjectComponent : IComponent
    {
        public GameObject Value;
    }
}
