/*
 * Special ability that sets off an instant explosion at the owner's position. A modifier adds
 * poison spreading to the explosion. The special is always usable.
 */
namespace Velravex
{
    public class SpecialFartHandler : BaseSpecialHandler
    {
        private readonly SpecialFartData specialData;

        public SpecialFartHandler(SpecialFartData specialData)
        {
            this.specialData = specialData;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            var playerEntity = SpecialsHelper.GetSpecialOwner(specialEntity);
          
            // The modifier is attached to the returned exploding entity and is later called with
            // the explosion entity.
            ExplodingHelper.CreateInstantExploding(specialData.ExplodingData,
                playerEntity, playerEntity.position.Value, -1)
                    .AddExplodingModifier(ModifyExplosion);
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            return true;
        }

        private void ModifyExplosion(GameEntity explosionEntity)
        {
            // The poison is set to spread against Team.Enemies.
            explosionEntity.AddPoisonSpreading(specialData.PoisonSpreadingData, Team.Enemies);
        }
    }
}
