/*
 * Game component carrying slow settings, built on the TeamTargetedComponent base.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SlowAffectComponent : TeamTargetedComponent
    {
        public SlowData Value;
    }
}
