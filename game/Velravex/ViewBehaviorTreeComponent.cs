/*
 * Game-context component holding a Behavior Designer BehaviorTree for an entity.
 */
using Entitas;
using Velravex.Features.Translation;

namespace Velravex
{
    [Game]
    public sealed class ViewBehaviorTreeComponent : IComponent
    {
        public BehaviorDesigner.Runtime.BehaviorTree Value;
    }
}
