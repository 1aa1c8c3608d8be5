/*
 * Flag on entities spawned as like boxes where non-boss enemies died.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class EnemyLikeBoxComponent : IComponent
    {
    }
}
