/*
 * Controller id kept aside while dazed, restored when the player wakes.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DazedLastControllerIdComponent : IComponent
    {
        public int ControllerId;
    }
}
