/*
 * Game component for a bullet speed multiplier, taking its data from MultiplierComponent.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class BulletSpeedMultiplierComponent : MultiplierComponent
    {
    }
}
