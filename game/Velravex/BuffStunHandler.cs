namespace Velravex
{
    /// <summary>
    /// Every new attack stuns what it hits on the opposite team.
    /// </summary>
    public class BuffStunHandler : BuffHandler
    {
        private readonly BuffStunSettings buffSettings;

        public BuffStunHandler(GameEntity buffEntity, BuffStunSettings buffSettings) : base(buffEntity)
        {
            this.buffSettings = buffSettings;
        }

        public override void HandleNewAttackCreated(GameEntity attackEntity)
        {
            attackEntity.ReplaceStunAffect(buffSettings.StunData, attackEntity.team.Value.Opposite());
        }
    }
}
