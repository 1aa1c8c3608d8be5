/*
 * Data-less flag; Entitas exposes it as isBossAngry on game entities.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class BossAngryComponent : IComponent
    {
    }
}
