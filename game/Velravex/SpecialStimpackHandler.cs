/*
 * Starts invincibility on the special's owner for the StimpackData duration, but only while that
 * owner exists and is alive.
 */
namespace Velravex
{
    /// <summary>
    /// Makes the owner invincible for the stimpack's duration.
    /// </summary>
    public class SpecialStimpackHandler : BaseSpecialHandler
    {
        private readonly StimpackData specialData;

        public SpecialStimpackHandler(StimpackData specialData)
        {
            this.specialData = specialData;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            // Depends on IsUseOfSpecialValid having found an owner, since the owner is not
            // null-checked here.
            GetOwnerEntity(specialEntity).StartInvincibility(specialData.Duration);
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            var owner = GetOwnerEntity(specialEntity);
            return owner != null && !owner.isHealthDead;
        }
    }
}
