/*
 * Special ability that sets off an instant explosion at the owner's position. It is usable only
 * while the owner is not dead.
 */
namespace Velravex
{
    public class SpecialExplosionHandler : BaseSpecialHandler
    {
        private readonly SpecialExplosionData specialData;

        public SpecialExplosionHandler(SpecialExplosionData specialData)
        {
            this.specialData = specialData;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            var playerEntity = SpecialsHelper.GetSpecialOwner(specialEntity);
          
            // The owner is passed as the exploding entity's source, along with its current
            // position.
            ExplodingHelper.CreateInstantExploding(specialData.ExplodingData,
                playerEntity, playerEntity.position.Value, -1);
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            return !SpecialsHelper.GetSpecialOwner(specialEntity).isHealthDead;
        }
    }
}
