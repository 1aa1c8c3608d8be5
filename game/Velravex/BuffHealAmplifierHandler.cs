/*
 * Adds the settings' healing amount as a HealingBonusAmount component on the owning actor when
 * created, and removes it on cleanup.
 */
namespace Velravex
{
    public class BuffHealAmplifierHandler : BuffHandler
    {
        private readonly BuffHealAmplifierSettings buffSettings;

        public BuffHealAmplifierHandler(GameEntity buffEntity, BuffHealAmplifierSettings buffSettings) : base(buffEntity) =>
            this.buffSettings = buffSettings;

        /// <summary>
        /// Entitas Add throws if the component already exists, so the actor can hold only one such
        /// bonus at a time.
        /// </summary>
        public override void HandleBuffCreated() => Owner.AddHealingBonusAmount(buffSettings.AddedHealing);
        
        public override void HandleCleanup() => Owner.RemoveHealingBonusAmount();
    }
}
