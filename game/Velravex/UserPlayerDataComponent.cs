/*
 * State component holding a PlayerData value on a state entity.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class UserPlayerDataComponent : IComponent
    {
        public PlayerData Value;
    }
}
