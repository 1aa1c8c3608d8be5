namespace Velravex
{
    /// <summary>
    /// Every new attack homes in on the owner's current target (without a target it homes in on
    /// nothing until it finds one).
    /// </summary>
    public class BuffHomingHandler : BuffHandler
    {
        private readonly BuffHomingSettings buffSettings;

        public BuffHomingHandler(GameEntity buffEntity, BuffHomingSettings buffSettings) : base(buffEntity)
        {
            this.buffSettings = buffSettings;
        }

        public override void HandleNewAttackCreated(GameEntity attackEntity)
        {
            var target = TargetingHelper.GetCurrentTarget(Owner);
            attackEntity.ReplaceTranslationHoming(buffSettings.HomingData, target != null ? target.id.value : -1);
        }
    }
}
