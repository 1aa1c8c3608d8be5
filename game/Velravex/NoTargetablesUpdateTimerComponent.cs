/*
 * Game-context component pairing a boolean target value with a float timer.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class NoTargetablesUpdateTimerComponent : IComponent
    {
        public bool TargetValue;
        public float Timer;
    }
}
