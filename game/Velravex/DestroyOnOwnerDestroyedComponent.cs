/*
 * Data-less flag: destroyed along with its owner by DestroyOnOwnerDestroyedSystem.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DestroyOnOwnerDestroyedComponent : IComponent
    {
    }
}
