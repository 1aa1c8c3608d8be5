/*
 * Rapid fire version of the aura buff. On creation it builds an aura with an
 * AuraOfRapidFireHandler on the owning actor and makes the aura follow that actor.
 */
using UnityEngine;

namespace Velravex
{
    public class BuffAuraOfRapidFireHandler : BuffHandler
    {
        private readonly BuffAuraOfRapidFireSettings buffSettings;

        public BuffAuraOfRapidFireHandler(GameEntity buffEntity, BuffAuraOfRapidFireSettings buffSettings) : base(buffEntity) =>
            this.buffSettings = buffSettings;

        public override void HandleBuffCreated()
        {
            AuraData auraData = buffSettings.AuraOfRapidFireData.AuraData;
            GameEntity ownerEntity = GameContext.GetEntityWithId(BuffEntity.owner.OwnerId);

            GameEntity auraEntity = AuraHelper.CreateAura(auraData, new AuraOfRapidFireHandler(
                buffSettings.AuraOfRapidFireData), ownerEntity);
            auraEntity.AddFollowingRoot(BuffEntity.owner.OwnerId, true, false);
        }

        /// <summary>
        /// Resurrection repeats creation, which makes a new aura entity each time.
        /// </summary>
        public override void HandleOwnerResurrect() => HandleBuffCreated();
    }
}
