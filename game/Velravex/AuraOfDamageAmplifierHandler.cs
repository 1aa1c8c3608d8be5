namespace Velravex
{
    /// <summary>
    /// Aura side of the damage amplifier aura: each actor inside gets its own damage amplifier
    /// buff.
    /// </summary>
    public class AuraOfDamageAmplifierHandler : AuraBuffHandler
    {
        private readonly AuraOfDamageAmplifierData data;

        public AuraOfDamageAmplifierHandler(AuraOfDamageAmplifierData data) => this.data = data;

        protected override void CreateBuff(GameEntity auraEntity, GameEntity ownerActor)
        {
            Contexts.sharedInstance.game.buffFactory.Value
                .CreateBuff(data.DamageAmplifierSettings, ownerActor.id.value)
                .AddAuraBuffFlag(auraEntity.id.value);
        }
    }
}
