/*
 * State component through which RoomPrizesSettings registers itself on an entity.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class RoomPrizesSettingsComponent : IComponent
    {
        public RoomPrizesSettings Value;
    }
}
