/*
 * Base action that sets a destination on a special-move entity and flags that move to perform,
 * succeeding in one tick. Subclasses pick the move entity and compute the destination.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    public abstract class PerformSpecialMoveAction : GameAction
    {
        protected abstract GameEntity GetSpecialMoveEntity();
        protected abstract Vector2 GetDestinationPosition();
        
        public override TaskStatus OnUpdate()
        {
            Vector2 position = GetDestinationPosition();
            GameEntity specialMoveEntity = GetSpecialMoveEntity();
            // Replace overwrites any destination left from an earlier move before the perform flag
            // is raised.
            specialMoveEntity.ReplaceSpecialMoveDestinationPosition( position );
            specialMoveEntity.isSpecialMovePerform = true;
            

            return TaskStatus.Success;
        }
    }
}
