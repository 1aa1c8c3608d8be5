/*
 * Game-context component linking an entity to one EnemyPhaseView instance.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class EnemyPhaseViewComponent : IComponent
    {
        public EnemyPhaseView Value;
    }
}
