/*
 * Float factor that LikesHelper multiplies into both room and loot likes.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class BoostLikeMultiplierComponent : IComponent
    {
        public float Value;
    }
}
