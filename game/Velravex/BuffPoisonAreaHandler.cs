namespace Velravex
{
    /// <summary>
    /// Every new attack leaves a poison area hurting the opposite team.
    /// </summary>
    public class BuffPoisonAreaHandler : BuffHandler
    {
        private readonly BuffPoisonAreaSettings buffSettings;

        public BuffPoisonAreaHandler(GameEntity buffEntity, BuffPoisonAreaSettings buffSettings) : base(buffEntity)
        {
            this.buffSettings = buffSettings;
        }

        public override void HandleNewAttackCreated(GameEntity attackEntity)
        {
            attackEntity.ReplacePoisonArea(buffSettings.PoisonAreaData, attackEntity.team.Value.Opposite());
        }
    }
}
