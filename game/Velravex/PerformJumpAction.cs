/*
 * Special-move action bound to the actor's jumping move; subclasses supply only the destination.
 */
namespace Velravex
{
    public abstract class PerformJumpAction : PerformSpecialMoveAction
    {
        protected override GameEntity GetSpecialMoveEntity()
        {
            return SpecialMoveHelper.GetJumpingForSpecialMoveActor( EntityLink );
        }
    }
}
