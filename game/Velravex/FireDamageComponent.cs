/*
 * Team-targeted game component storing an integer fire damage value.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class FireDamageComponent : TeamTargetedComponent
    {
        public int Value;
    }
}
