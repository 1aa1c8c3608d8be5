/*
 * Game component holding the IDashView told when a dash starts and stops.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DashViewComponent : IComponent
    {
        public IDashView Value;
    }
}
