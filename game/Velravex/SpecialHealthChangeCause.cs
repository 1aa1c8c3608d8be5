namespace Velravex
{
    /// <summary>
    /// Health change made by a special item.
    /// </summary>
    public class SpecialHealthChangeCause : HealthChangeCause
    {
        public readonly SpecialType specialType;

        public SpecialHealthChangeCause(SpecialType specialType, int causeEntityId) : base(causeEntityId, null)
        {
            this.specialType = specialType;
        }
    }
}
