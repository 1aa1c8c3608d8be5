/*
 * Game-context flag component with no data; only its presence on an entity carries meaning.
 */
using Entitas;

namespace Velravex.AffectingOverTime
{
    [Game]
    public sealed class AffectingOverTimeReadyComponent : IComponent
    {
    }
}
