/*
 * Special-move action bound to the actor's rushing move; subclasses supply only the destination.
 */
namespace Velravex
{
    public abstract class PerformRushAction : PerformSpecialMoveAction
    {
        protected override GameEntity GetSpecialMoveEntity()
        {
            return SpecialMoveHelper.GetRushingForSpecialMoveActor( EntityLink );
        }
    }
}
