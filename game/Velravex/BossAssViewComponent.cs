/*
 * Links a game entity to its BossAssView with shooting and beams state.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class BossAssViewComponent : IComponent
    {
        public BossAssView Value;
    }
}
