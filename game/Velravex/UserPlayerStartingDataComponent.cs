/*
 * State component holding a second PlayerData value, apart from UserPlayerDataComponent's.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class UserPlayerStartingDataComponent : IComponent
    {
        public PlayerData Value;
    }
}
