using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Sets where this object's entity moves to; subclasses choose the destination.
    /// </summary>
    public abstract class SetMoveDestinationAction : GameAction
    {
        protected abstract Vector2 GetDestination();

        public override TaskStatus OnUpdate()
        {
            EntityLink.ReplaceMovementDestination(GetDestination());

            return TaskStatus.Success;
        }
    }
}
