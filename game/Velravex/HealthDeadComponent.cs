/*
 * Field-less game flag; such entities are skipped as hit targets and as interacting players.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HealthDeadComponent : IComponent
    {
    }
}
