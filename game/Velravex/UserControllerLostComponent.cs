/*
 * State component with no data, used as a flag on an entity.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class UserControllerLostComponent : IComponent
    {
    }
}
