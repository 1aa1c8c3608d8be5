/*
 * Flag that destroys a hitter after a hit unless it pierces, bounces or chains.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HittingDestroyOnHitComponent : IComponent
    {
    }
}
