/*
 * Holds the character classes catalog as a component on the state context.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class CharacterClassesCatalogComponent : IComponent
    {
        public CharacterClassesCatalog Value;
    }
}
