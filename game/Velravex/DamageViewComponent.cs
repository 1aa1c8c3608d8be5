/*
 * Game component holding the IDamageView that shows hits and death.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DamageViewComponent : IComponent
    {
        public IDamageView Value;
    }
}
