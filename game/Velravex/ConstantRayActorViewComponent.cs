/*
 * Links an actor to the view giving its rays' end points and height.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ConstantRayActorViewComponent : IComponent
    {
        public IConstantRayActorView Value;
    }
}
