/*
 * Team-targeted game component carrying the FireAreaData of a burning area.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class FireAreaComponent : TeamTargetedComponent
    {
        public FireAreaData Value;
    }
}
