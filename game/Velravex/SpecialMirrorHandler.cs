namespace Velravex
{
    /// <summary>
    /// The owner reflects the attacks that hit it, as the mirror data says; usable while no mirror
    /// is up.
    /// </summary>
    public class SpecialMirrorHandler : BaseSpecialHandler
    {
        private readonly SpecialMirrorData specialData;

        public SpecialMirrorHandler(SpecialMirrorData specialData)
        {
            this.specialData = specialData;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            GetOwnerEntity(specialEntity).ReplaceHitMirrorData(specialData);
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            var owner = GetOwnerEntity(specialEntity);
            return owner != null && !owner.isHealthDead && !owner.hasHitMirrorData;
        }
    }
}
