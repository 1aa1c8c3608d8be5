namespace Velravex
{
    /// <summary>
    /// Every new attack pulls what it hits on the opposite team.
    /// </summary>
    public class BuffPullingHandler : BuffHandler
    {
        private readonly BuffPullingSettings buffSettings;

        public BuffPullingHandler(GameEntity buffEntity, BuffPullingSettings buffSettings) : base(buffEntity)
        {
            this.buffSettings = buffSettings;
        }

        public override void HandleNewAttackCreated(GameEntity attackEntity)
        {
            attackEntity.ReplacePullingForce(buffSettings.PullingData, attackEntity.team.Value.Opposite());
        }
    }
}
