/*
 * Holds the TornadoView MonoBehaviour linked to a tornado game entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class TornadoViewComponent : IComponent
    {
        public TornadoView Value;
    }
}
