/*
 * Links special-move entities to the actor that owns them by keeping a set of their ids on the
 * actor.
 */
using System.Collections.Generic;

namespace Velravex
{
    public static class SpecialMoveActorExtension
    {
        public static void AddSpecialMoveToActor(this GameEntity actor, GameEntity specialMove)
        {
            if (!actor.hasSpecialMoveActor)
            {
                // The first link creates the set. Adding the same id twice stores it only once.
                actor.AddSpecialMoveActor(new HashSet<int> {specialMove.id.value});
                return;
            }
            
            var linkedTo = actor.specialMoveActor.SpecialMoveEntities;
            linkedTo.Add(specialMove.id.value);
            // Replacing with the same set instance still raises a replace event, so groups and
            // reactive systems see the change.
            actor.ReplaceSpecialMoveActor(linkedTo);
        }
    }
}
