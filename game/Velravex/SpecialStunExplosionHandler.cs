/*
 * Creates an instant explosion at the owner's position from the special's exploding data and adds
 * a modifier that gives it a stun effect aimed at the Enemies team.
 */
namespace Velravex
{
    /// <summary>
    /// An explosion around the owner that also stuns the enemies it hits.
    /// </summary>
    public class SpecialStunExplosionHandler : BaseSpecialHandler
    {
        private readonly SpecialExplosionData specialData;

        public SpecialStunExplosionHandler(SpecialExplosionData specialData)
        {
            this.specialData = specialData;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            var owner = GetOwnerEntity(specialEntity);
            // The modifier is attached to the explosion entity just created, so only this
            // explosion stuns.
            ExplodingHelper.CreateInstantExploding(specialData.ExplodingData, owner, owner.position.Value, -1)
                .AddExplodingModifier(explosion => explosion.AddStunAffect(new StunData(), Team.Enemies));
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            var owner = GetOwnerEntity(specialEntity);
            // Only an existing, living owner passes, which the position read in UseSpecial needs.
            return owner != null && !owner.isHealthDead;
        }
    }
}
