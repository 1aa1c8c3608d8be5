/*
 * Team-targeted component holding PullingData with the distance a target is pulled.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class PullingForceComponent : TeamTargetedComponent
    {
        public PullingData Value;
    }
}
