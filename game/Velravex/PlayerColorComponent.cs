/*
 * Entitas game component that holds the color assigned to a player.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
    [Game]
    public sealed class PlayerColorComponent : IComponent
    {
        public Color Value;
    }
}
