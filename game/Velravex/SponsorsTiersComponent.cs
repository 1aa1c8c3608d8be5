/*
 * Unique state component mapping each sponsor type to an integer.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State]
    [Unique]
    public sealed class SponsorsTiersComponent : IComponent
    {
        public Dictionary<SponsorType, int> Value;
    }
}
