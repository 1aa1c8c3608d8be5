namespace Velravex
{
    /// <summary>
    /// Health change made by a healing machine; it has no cause entity.
    /// </summary>
    public class HealingMachineHealthChangeCause : HealthChangeCause
    {
        public HealingMachineHealthChangeCause() : base(NoEntity, null)
        {
        }
    }
}
