/*
 * Game-context flag component with no data; only its presence matters.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class InvincibilityCustomEffectComponent : IComponent
    {
    }
}
