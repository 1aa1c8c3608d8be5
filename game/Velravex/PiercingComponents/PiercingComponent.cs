/*
 * Flag component with no fields, so only its presence marks an entity.
 */
using Entitas;

namespace Velravex.PiercingComponents
{
    [Game]
    public sealed class PiercingComponent : IComponent
    {
    }
}
