/*
 * Applies range enhancement by creating a separate entity with a range multiplier aimed at the
 * owning actor. That entity is owned by the buff and flagged to be destroyed with it.
 */
using UnityEngine;
using UnityEngine.Serialization;

namespace Velravex
{
    public class BuffRangeEnhanceHandler : BuffHandler
    {
        private readonly BuffRangeEnhanceSettings buffSettings;

        public BuffRangeEnhanceHandler(GameEntity buffEntity, BuffRangeEnhanceSettings buffSettings) : base(buffEntity) =>
            this.buffSettings = buffSettings;

        public override void HandleBuffCreated()
        {
            GameEntity multiplierEntity = GameContext.CreateEntity();
            multiplierEntity.AddRangeMultiplier(buffSettings.Multiplier, BuffEntity.owner.OwnerId);
            multiplierEntity.AddOwner(BuffEntity.id.value);
            multiplierEntity.isDestroyOnOwnerDestroyed = true;
        }
    }
}
