/*
 * Game-context component holding one SpecialMirrorData reference, in a field named data.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class HitMirrorDataComponent : IComponent
    {
        public SpecialMirrorData data;
    }
}
