/*
 * Base conditional that scans the actor's special-move entities and succeeds if one of the kind
 * chosen by the subclass is flagged to perform or is performing. Subclasses supply only the type
 * test. An actor with no special-move component fails.
 */
using System.Collections.Generic;
using BehaviorDesigner.Runtime.Tasks;

namespace Velravex
{
    public abstract class IsPerformingSpecialMove : GameConditional
    {
        protected abstract bool IsSpecialMoveOfNeededType( GameEntity specialMove );

        public override TaskStatus OnUpdate()
        {
            HashSet<int> specialMoveEntityIds = EntityLink.hasSpecialMoveActor ? EntityLink.specialMoveActor.SpecialMoveEntities : null;
            bool isMoveOfNeededType = false;

            if( specialMoveEntityIds != null )
            {
                foreach( int id in specialMoveEntityIds )
                {
                    GameEntity specialMove = GameContext.GetEntityWithId( id );
                    if( IsSpecialMoveOfNeededType( specialMove ) )
                    {
                        // This line assigns the result instead of OR-ing it. When several moves
                        // match, the last one visited in the set's iteration order decides the
                        // result.
                        isMoveOfNeededType = specialMove.isSpecialMovePerform || specialMove.isSpecialMovePerforming;
                    }
                }
            }

            if( !isMoveOfNeededType )
            {
                return TaskStatus.Failure;
            }

            return TaskStatus.Success;
        }
    }
}
