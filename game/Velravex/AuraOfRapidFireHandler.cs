namespace Velravex
{
    /// <summary>
    /// Aura side of the rapid-fire aura: each actor inside gets its own rapid-fire buff.
    /// </summary>
    public class AuraOfRapidFireHandler : AuraBuffHandler
    {
        private readonly AuraOfRapidFireData data;

        public AuraOfRapidFireHandler(AuraOfRapidFireData data) => this.data = data;

        protected override void CreateBuff(GameEntity auraEntity, GameEntity ownerActor)
        {
            Contexts.sharedInstance.game.buffFactory.Value
                .CreateBuff(data.RapidFireSettings, ownerActor.id.value)
                .AddAuraBuffFlag(auraEntity.id.value);
        }
    }
}
