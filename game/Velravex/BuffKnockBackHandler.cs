namespace Velravex
{
    /// <summary>
    /// Every new attack pushes what it hits on the opposite team away with the buff's force.
    /// </summary>
    public class BuffKnockBackHandler : BuffHandler
    {
        private readonly BuffKnockBackSettings buffSettings;

        public BuffKnockBackHandler(GameEntity buffEntity, BuffKnockBackSettings buffSettings) : base(buffEntity)
        {
            this.buffSettings = buffSettings;
        }

        public override void HandleNewAttackCreated(GameEntity attackEntity)
        {
            attackEntity.ReplacePushingForce(buffSettings.Force, attackEntity.team.Value.Opposite());
        }
    }
}
