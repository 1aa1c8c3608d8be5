/*
 * Flag set by SponsorsStandCreateSystem on the entity that holds the sponsors stand view.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class SponsorsStandComponent : IComponent
    {
    }
}
