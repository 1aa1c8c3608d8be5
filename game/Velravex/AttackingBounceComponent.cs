/*
 * The weapon's bounce data, copied to each attack with BouncesCount as the bounces it has left.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingBounceComponent : IComponent
    {
        public BounceData Value;
    }
}
