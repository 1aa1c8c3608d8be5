/*
 * Flag component with no fields; having it is the whole mark.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackDropReadyComponent : IComponent
    {
    }
}
