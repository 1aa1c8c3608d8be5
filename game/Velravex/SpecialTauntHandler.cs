/*
 * Marks the owner as a high-priority target and sets how long that lasts from the taunt duration;
 * usable while the owner exists and is alive.
 */
namespace Velravex
{
    /// <summary>
    /// For the taunt's duration the owner is the target enemies go for first.
    /// </summary>
    public class SpecialTauntHandler : BaseSpecialHandler
    {
        private readonly TauntData specialData;

        public SpecialTauntHandler(TauntData specialData)
        {
            this.specialData = specialData;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            var owner = GetOwnerEntity(specialEntity);
            owner.isTargetingHighPriority = true;
            owner.ReplaceTargetingHighPriorityActiveDuration(specialData.Duration);
            // Drops any elapsed time left from an earlier taunt, so a taunt still running does not
            // carry its progress into the new duration.
            if (owner.hasTargetingHighPriorityElapsedTime)
            {
                owner.RemoveTargetingHighPriorityElapsedTime();
            }
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            var owner = GetOwnerEntity(specialEntity);
            return owner != null && !owner.isHealthDead;
        }
    }
}
