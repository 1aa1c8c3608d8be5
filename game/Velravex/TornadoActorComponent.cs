/*
 * Tornado call on an actor; TornadoEntityId stays EntityId.None until spawned.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class TornadoActorComponent : IComponent
    {
        public TornadoData Data;
        public float LeftDuration;
        public int TornadoEntityId;
    }
}
