/*
 * Map node the run stands on; its Row gives the run's progress.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class RunCurrentMapNodeComponent : IComponent
    {
        public RunMapNode Value;
    }
}
