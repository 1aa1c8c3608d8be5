/*
 * Team-targeted game component carrying the FireSpreadingData that burning attacks pass on.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class FireSpreadingComponent : TeamTargetedComponent
    {
        public FireSpreadingData Value;
    }
}
