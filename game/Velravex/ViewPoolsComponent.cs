/*
 * Unique game-context component mapping integer keys to Pool objects.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Game, Unique]
    public sealed class ViewPoolsComponent : IComponent
    {
        public Dictionary<int, Pool> Value;
    }
}
