namespace Velravex
{
    /// <summary>
    /// Every new attack poisons what it hits on the opposite team; it replaces any poison the attack had.
    /// </summary>
    public class BuffPoisonHandler : BuffHandler
    {
        private readonly BuffPoisonSettings buffSettings;

        public BuffPoisonHandler(GameEntity buffEntity, BuffPoisonSettings buffSettings) : base(buffEntity)
        {
            this.buffSettings = buffSettings;
        }

        public override void HandleNewAttackCreated(GameEntity attackEntity)
        {
            attackEntity.ReplacePoisonSpreading(buffSettings.PoisonSpreadingData, attackEntity.team.Value.Opposite());
        }
    }
}
