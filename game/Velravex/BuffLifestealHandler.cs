/*
 * Heals the owning actor by 1 through a health change request when a killed actor's last damage
 * came from that owner. The damage counts whether it came directly or through an entity whose
 * actor owner is the buff's owner, and the heal also needs the owner below max health and a
 * passing random roll.
 */
using UnityEngine;

namespace Velravex
{
    public class BuffLifestealHandler : BuffHandler
    {
        private readonly BuffLifestealSettings buffSettings;

        public BuffLifestealHandler(GameEntity buffEntity, BuffLifestealSettings buffSettings) : base(buffEntity) =>
            this.buffSettings = buffSettings;

        public override void HandleActorKilled(GameEntity actorEntity)
        {
            // Kills with no recorded cause are ignored.
            if(!actorEntity.hasHealthLastCause) return;

            HealthChangeCause lastCause = actorEntity.healthLastCause.Value;

            if (ShouldStealLife(BuffEntity, lastCause.causeEntityId))
            {
                GameContext.CreateEntity().AddHealthChangeRequest(BuffEntity.owner.OwnerId,
                    new PerkHealthChangeCause(PerkType.LIFE_STEAL), 1);
            }
        }

        private bool ShouldStealLife(GameEntity buff, int causeId)
        {
            // The roll lies in [0, 1]. With Probability 0.25, a roll of 0.3 fails and 0.2 passes;
            // Probability 0 never passes.
            float random = UnityEngine.Random.value;
            
            GameEntity buffOwner = buff.hasOwner
                ? GameContext.GetEntityWithId(buff.owner.OwnerId)
                : null;

            GameEntity causeEntity = GameContext.GetEntityWithId(causeId);

            // This is -1 when the cause entity is missing or has no ActorOwnerId, so only a direct
            // id match can then count.
            int causeActorId = causeEntity == null || !causeEntity.hasActorOwnerId ? -1 : causeEntity.actorOwnerId.Value;

            if (buff.hasOwner && (buff.owner.OwnerId == causeId || buff.owner.OwnerId == causeActorId))
            {
                return buffOwner.healthCurrent.Value < buffOwner.healthMax.Value &&
                       buffSettings.Probability > random;
            }

            return false;
        }
    }
}
