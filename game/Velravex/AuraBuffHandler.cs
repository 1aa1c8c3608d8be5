using System.Collections.Generic;

namespace Velravex
{
    /// <summary>
    /// Aura that gives each actor inside it a buff of its own. A buff is created when an actor
    /// enters and destroyed when the actor leaves; each buff is flagged with the aura's id.
    /// </summary>
    public abstract class AuraBuffHandler : IAuraHandler
    {
        public void HandleActorsInside(GameEntity auraEntity, List<GameEntity> actors)
        {
            var auraId = auraEntity.id.value;
            var buffedActorIds = new HashSet<int>();

            foreach (var buff in Contexts.sharedInstance.game.GetGroup(GameMatcher.AuraBuffFlag).GetEntities())
            {
                if (buff.auraBuffFlag.AuraEntityId != auraId || buff.isDestroyed || !buff.hasOwner)
                {
                    continue;
                }

                // Buffs of actors that left the aura end.
                if (actors.Exists(actor => actor.id.value == buff.owner.OwnerId))
                {
                    buffedActorIds.Add(buff.owner.OwnerId);
                }
                else
                {
                    buff.isDestroyed = true;
                }
            }

            foreach (var actor in actors)
            {
                if (buffedActorIds.Add(actor.id.value))
                {
                    CreateBuff(auraEntity, actor);
                }
            }
        }

        /// <summary>
        /// Creates the actor's buff, owned by the actor and flagged with the aura's id.
        /// </summary>
        protected abstract void CreateBuff(GameEntity auraEntity, GameEntity ownerActor);
    }
}
