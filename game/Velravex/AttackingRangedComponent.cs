/*
 * Game-context component that holds a velocity, a boomerang flag and smart bullet data.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingRangedComponent : IComponent
    {
        public float Velocity;
        public bool Boomerang;
        public SmartBulletData SmartBulletData;
    }
}
