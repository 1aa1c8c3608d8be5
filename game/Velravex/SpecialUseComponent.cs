/*
 * Flag component; setting it makes SpecialUseSystem try to use the special.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SpecialUseComponent : IComponent
    {
    }
}
