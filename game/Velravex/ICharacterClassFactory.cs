/*
 * Assigns a character class to a player entity, chosen through two overloads: by
 * CharacterClassType or by a CharacterClassSettings object.
 */
using Entitas;

namespace Velravex
{
    public interface ICharacterClassFactory
    {
        void AssignCharacterClass(GameEntity playerEntity, CharacterClassType classType);
        void AssignCharacterClass(GameEntity playerEntity, CharacterClassSettings classSettings);
    }
}
