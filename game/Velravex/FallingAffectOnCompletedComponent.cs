/*
 * Flag telling FallingAffectOnCompletedSystem to hit the ground when the fall completes.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class FallingAffectOnCompletedComponent : IComponent
    {
    }
}
