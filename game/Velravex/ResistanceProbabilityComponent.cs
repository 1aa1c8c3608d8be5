/*
 * Empty MultiplierComponent subtype that gives resistance probability its own game-context
 * component type.
 */
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Game]
    public sealed class ResistanceProbabilityComponent : MultiplierComponent
    {
    }
}
