/*
 * Game-context MultiplierComponent kind: a float value tagged with an owner id.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class MovementForceMultiplierComponent : MultiplierComponent
    {
    }
}
