/*
 * Game component holding an EnemyType on the entity it is added to.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ShotByEnemyComponent : IComponent
    {
        public EnemyType Value;
    }
}
