/*
 * Game-context component holding the handler a triggered mine's explosion goes through.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class MineComponent : IComponent
    {
        public IMineHandler MineHandler;
    }
}
