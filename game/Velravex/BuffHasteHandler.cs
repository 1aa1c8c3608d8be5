/*
 * Applies haste by spawning a separate entity with a movement force multiplier for the owning
 * actor. That entity is owned by the buff entity and flagged to be destroyed with its owner.
 */
using UnityEngine;
using UnityEngine.Serialization;

namespace Velravex
{
    public class BuffHasteHandler : BuffHandler
    {
        private readonly BuffHasteSettings buffSettings;

        public BuffHasteHandler(GameEntity buffEntity, BuffHasteSettings buffSettings) : base(buffEntity) =>
            this.buffSettings = buffSettings;

        public override void HandleBuffCreated()
        {
            GameEntity multiplierEntity = GameContext.CreateEntity();
            // The multiplier targets the actor's id, while the Owner component below holds the
            // buff's id.
            multiplierEntity.AddMovementForceMultiplier(buffSettings.Multiplier, BuffEntity.owner.OwnerId);
            multiplierEntity.AddOwner(BuffEntity.id.value);
            multiplierEntity.isDestroyOnOwnerDestroyed = true;
        }
    }
}
