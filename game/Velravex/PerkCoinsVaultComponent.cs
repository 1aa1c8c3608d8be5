/*
 * Unique state component with the coin count PerkCoinsService reads and saves.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State, Unique]
    public sealed class PerkCoinsVaultComponent : IComponent
    {
        public int Value;
    }
}
