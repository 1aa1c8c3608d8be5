/*
 * Entitas game component that stores a player entity's character class.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class PlayerCharacterClassComponent : IComponent
    {
        public CharacterClassType Value;
    }
}
