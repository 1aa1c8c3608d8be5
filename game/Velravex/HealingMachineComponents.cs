/*
 * Healing machine components: the link to its view; its state (whether it is used up, the fraction
 * of max health it heals, and the shields it grants); and a separate shield count.
 */
using Entitas;

namespace Velravex
{
    [Game, ViewLink]
    public sealed class HealingMachineViewComponent : IComponent
    {
        public HealingMachineView Value;
    }

    [Game]
    public sealed class HealingMachineComponent : IComponent
    {
        public bool IsDepleted;
        public float HealPercent;
        public int Shields;
    }

    [Game]
    public sealed class ShieldsForHealingMachine : IComponent
    {
        public int Value;
    }
}
