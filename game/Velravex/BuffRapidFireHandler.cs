/*
 * Applies rapid fire by creating a separate entity that holds an attack speed multiplier for the
 * owning actor. That entity is owned by the buff entity and flagged to be destroyed with its
 * owner.
 */
using UnityEngine;

namespace Velravex
{
    public class BuffRapidFireHandler : BuffHandler
    {
        private readonly BuffRapidFireSettings buffSettings;

        public BuffRapidFireHandler(GameEntity buffEntity, BuffRapidFireSettings buffSettings) : base(buffEntity) =>
            this.buffSettings = buffSettings;

        public override void HandleBuffCreated()
        {
            GameEntity multiplierEntity = GameContext.CreateEntity();
            multiplierEntity.AddMultipliersAttackSpeed(buffSettings.AttackSpeedMultiplier, BuffEntity.owner.OwnerId);
            multiplierEntity.AddOwner(BuffEntity.id.value);
            multiplierEntity.isDestroyOnOwnerDestroyed = true;
        }
    }
}
