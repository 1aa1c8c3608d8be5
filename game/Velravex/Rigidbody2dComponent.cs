/*
 * Game-context component that holds an entity's Unity Rigidbody2D.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    [Game]
    public sealed class Rigidbody2dComponent : IComponent
    {
        public Rigidbody2D Value;
    }
}
