/*
 * Unique game-context component holding the one enemy factory in use.
 */
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Game, Unique]
    public sealed class EnemyFactoryComponent : Entitas.IComponent
    {
        public IEnemyFactory Value;
    }
}
