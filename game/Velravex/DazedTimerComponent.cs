/*
 * Current daze timer: at zero the player dies, at max they wake.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DazedTimerComponent : IComponent
    {
        public float Value;
    }
}
