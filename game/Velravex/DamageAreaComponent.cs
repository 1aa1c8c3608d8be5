/*
 * Team-targeted game component carrying an attack's DamageAreaData.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class DamageAreaComponent : TeamTargetedComponent
    {
        public DamageAreaData Value;
    }
}
