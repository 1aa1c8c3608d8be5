/*
 * Game-context component holding an ExternalBehavior and an EnabledOnCreated flag.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ViewExternalBehaviourComponent : IComponent
    {
        public BehaviorDesigner.Runtime.ExternalBehavior Value;
        public bool EnabledOnCreated;
    }
}
