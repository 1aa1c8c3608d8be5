/*
 * Unique game component holding the factory that assigns character classes to players.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Game, Unique]
    public sealed class CharacterClassFactoryComponent : IComponent
    {
        public ICharacterClassFactory Value;
    }
}
