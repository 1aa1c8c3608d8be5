/*
 * Flag component with no fields; its presence alone carries meaning.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class MovingComponent : IComponent
    {
    }
}
