/*
 * State component through which RoomsSettings registers itself on an entity.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class RoomsSettingsComponent : IComponent
    {
        public RoomsSettings Value;
    }
}
