/*
 * Tags a buff with its aura's id so that AuraBuffHandler can find and end it.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AuraBuffFlagComponent : IComponent
    {
        public int AuraEntityId;
    }
}
