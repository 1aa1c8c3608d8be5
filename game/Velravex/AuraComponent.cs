/*
 * Aura's handler, which is given the actors inside whenever that list changes.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AuraComponent : IComponent
    {
        public IAuraHandler Value;
    }
}
