/*
 * State component holding an integer id on a state entity.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class UserComponent : IComponent
    {
        public int Id;
    }
}
