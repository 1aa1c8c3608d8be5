/*
 * Holds the likes turned into fame; ManagementConvertLikesToFameSystem creates it.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class LikesFameGainComponent : IComponent
    {
        public int Value;
    }
}
