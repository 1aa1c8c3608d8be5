namespace Velravex
{
    /// <summary>
    /// Shocks the owner's current target; the shock jumps on to nearby enemies.
    /// </summary>
    public class SpecialShockHandler : BaseSpecialHandler
    {
        private readonly ChainShockData specialData;

        public SpecialShockHandler(ChainShockData specialData)
        {
            this.specialData = specialData;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            ChainShockHelper.PerformChain(TargetingHelper.GetCurrentTarget(GetOwnerEntity(specialEntity)),
                specialData, GetOwnerEntity(specialEntity).id.value);
        }

        /// <summary>
        /// Needs a live current target.
        /// </summary>
        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            var currentTarget = TargetingHelper.GetCurrentTarget(GetOwnerEntity(specialEntity));
            return currentTarget != null && !currentTarget.isDestroyed;
        }
    }
}
