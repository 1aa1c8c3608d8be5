namespace Velravex
{
    /// <summary>
    /// Every new attack slows what it hits on the opposite team.
    /// </summary>
    public class BuffSlowHandler : BuffHandler
    {
        private readonly BuffSlowSettings buffSettings;

        public BuffSlowHandler(GameEntity buffEntity, BuffSlowSettings buffSettings) : base(buffEntity)
        {
            this.buffSettings = buffSettings;
        }

        public override void HandleNewAttackCreated(GameEntity attackEntity)
        {
            attackEntity.ReplaceSlowAffect(buffSettings.SlowData, attackEntity.team.Value.Opposite());
        }
    }
}
