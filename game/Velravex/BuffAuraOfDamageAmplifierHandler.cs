/*
 * Runs when the buff starts. It spawns an aura entity on the buff's owning actor, driven by an
 * AuraOfDamageAmplifierHandler built from the settings' nested aura data, and makes the aura
 * follow that actor.
 */
using UnityEngine;

namespace Velravex
{
    public class BuffAuraOfDamageAmplifierHandler : BuffHandler
    {
        private readonly BuffAuraOfDamageAmplifierSettings buffSettings;

        public BuffAuraOfDamageAmplifierHandler(GameEntity buffEntity, BuffAuraOfDamageAmplifierSettings buffSettings) : base(buffEntity) =>
            this.buffSettings = buffSettings;

        public override void HandleBuffCreated()
        {
            AuraData auraData = buffSettings.AuraOfDamageAmplifierData.AuraData;
            GameEntity ownerEntity = GameContext.GetEntityWithId(BuffEntity.owner.OwnerId);

            GameEntity auraEntity = AuraHelper.CreateAura(auraData, new AuraOfDamageAmplifierHandler(
                buffSettings.AuraOfDamageAmplifierData), ownerEntity);
            auraEntity.AddFollowingRoot(BuffEntity.owner.OwnerId, true, false);
        }

        /// <summary>
        /// Resurrection runs creation again, so each call makes a new aura entity.
        /// </summary>
        public override void HandleOwnerResurrect() => HandleBuffCreated();
    }
}
