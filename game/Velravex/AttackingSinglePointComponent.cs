/*
 * Game-context component with no data, so only its presence on an entity matters.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingSinglePointComponent : IComponent
    {
    }
}
