/*
 * Unique game component holding the IPlayerMobFactory that builds mobs summoned by players.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Game, Unique]
    public sealed class PlayerMobFactoryComponent : IComponent
    {
        public IPlayerMobFactory Value;
    }
}
