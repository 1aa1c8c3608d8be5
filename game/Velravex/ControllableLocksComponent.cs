/*
 * Holds a list of string keys as a controllable entity's locks.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ControllableLocksComponent : IComponent
    {
        public List<string> Value;
    }
}
