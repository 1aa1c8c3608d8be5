/*
 * Flag telling FallingDestroyOnCompletedSystem to destroy the entity once its fall completes.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class FallingDestroyOnCompletedComponent : IComponent
    {
    }
}
