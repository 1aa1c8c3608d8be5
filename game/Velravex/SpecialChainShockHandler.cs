/*
 * Special ability that fires a chain shock at the owner's current target. It is usable only when
 * that target exists and is not destroyed.
 */
namespace Velravex
{
    public class SpecialChainShockHandler : BaseSpecialHandler
    {
        private readonly ChainShockData specialData;

        public SpecialChainShockHandler(ChainShockData specialData)
        {
            this.specialData = specialData;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            // The target comes from SpecialsHelper.GetSpecialOwner and the owner id from
            // GetOwnerEntity. No mine id is passed, so the attacks carry no mine source.
            ChainShockHelper.PerformChain(TargetingHelper.GetCurrentTarget(
                SpecialsHelper.GetSpecialOwner(specialEntity)),
                specialData, GetOwnerEntity(specialEntity).id.value);
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            var currentTarget = TargetingHelper.GetCurrentTarget(
                SpecialsHelper.GetSpecialOwner(specialEntity));

            return currentTarget != null && !currentTarget.isDestroyed;
        }
    }
}
