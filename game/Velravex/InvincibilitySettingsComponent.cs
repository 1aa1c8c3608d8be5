/*
 * Game-context component attaching an InvincibilitySettings reference to an entity.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class InvincibilitySettingsComponent : IComponent
    {
        public InvincibilitySettings Value;
    }
}
