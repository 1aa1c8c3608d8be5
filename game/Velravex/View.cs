using Entitas;

namespace Velravex
{
    /// <summary>
    /// View entity component.
    /// </summary>
    [Game]
    public sealed class SawViewComponent : IComponent
    {
        public SawView Value;
    }

    /// <summary>
    /// View entity component.
    /// </summary>
    [Game]
    public sealed class SpikeViewComponent : IComponent
    {
        /// <summary>
        /// Holds the spike view, which also marks the entity as a spike for the deactivate system.
        /// </summary>
        public SpikeView Value;
    }
}
