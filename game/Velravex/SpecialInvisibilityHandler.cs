/*
 * Special ability that sets the owner's targeting invisibility timer to a fixed time. It is always
 * usable.
 */
namespace Velravex
{
    public class SpecialInvisibilityHandler : BaseSpecialHandler
    {
        private readonly float invisibilityTime;

        public SpecialInvisibilityHandler(float invisibilityTime)
        {
            this.invisibilityTime = invisibilityTime;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            var playerEntity = SpecialsHelper.GetSpecialOwner(specialEntity);
            // Replace is used so that a repeat use resets the timer rather than adding the
            // component a second time.
            playerEntity.ReplaceTargetingInvisibleTimer(invisibilityTime);
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            return true;
        }
    }
}
