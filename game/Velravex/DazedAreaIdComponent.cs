/*
 * Id of the daze area entity created for a dazed player.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DazedAreaIdComponent : IComponent
    {
        public int Value;
    }
}
