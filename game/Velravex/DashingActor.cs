/*
 * Links a player to its dash entity by that entity's id.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DashingActor : IComponent
    {
        public int DashEntityId;
    }
}
