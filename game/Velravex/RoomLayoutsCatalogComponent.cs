/*
 * State-context component through which RoomLayoutsCatalog registers itself on the settings
 * entity.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class RoomLayoutsCatalogComponent : IComponent
    {
        public RoomLayoutsCatalog Value;
    }
}
