/*
 * Game component holding the IBodyAttackView attached to an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackBodyViewComponent : IComponent
    {
        public IBodyAttackView Value;
    }
}
