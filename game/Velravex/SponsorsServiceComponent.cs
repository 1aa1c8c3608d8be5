/*
 * Holds the sponsors service that the sponsor helpers read.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State]
    [Unique]
    public sealed class SponsorsServiceComponent : IComponent
    {
        public SponsorsService Value;
    }
}
