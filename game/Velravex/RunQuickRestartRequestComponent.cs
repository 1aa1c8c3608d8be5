/*
 * Field-less state flag; its presence on an entity is the whole signal.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class RunQuickRestartRequestComponent : IComponent
    {
    }
}
