/*
 * Game-context MultiplierComponent kind, combined per owner by
 * MultipliersHelper.CalculateMultiplier.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class MultipliersAttackSpeedComponent : MultiplierComponent
    {
    }
}
