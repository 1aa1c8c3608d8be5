/*
 * Data-less game flag component; only its presence matters.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DestroyOnOwnerKilledComponent : IComponent
    {
    }
}
