/*
 * How many times faster the daze timer fills when a teammate helps.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DazedHealSpeedup : IComponent
    {
        public float Value;
    }
}
