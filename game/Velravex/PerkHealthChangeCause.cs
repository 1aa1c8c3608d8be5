namespace Velravex
{
    /// <summary>
    /// Health change made by a perk; it has no cause entity.
    /// </summary>
    public class PerkHealthChangeCause : HealthChangeCause
    {
        public readonly PerkType perkType;

        public PerkHealthChangeCause(PerkType perkType) : base(NoEntity, null)
        {
            this.perkType = perkType;
        }
    }
}
