/*
 * Use creates a health change request entity for the owner with the medkit's healing amount and a
 * cause naming the special's type and entity id. Use is valid only for a living owner whose
 * current health is below maximum.
 */
namespace Velravex
{
    /// <summary>
    /// Heals the owner by the medkit's amount; usable while the owner lives and is hurt.
    /// </summary>
    public class SpecialMedkitHandler : BaseSpecialHandler
    {
        private readonly SpecialMedkitData specialData;

        public SpecialMedkitHandler(SpecialMedkitData specialData)
        {
            this.specialData = specialData;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            var owner = GetOwnerEntity(specialEntity);
            var specialType = specialEntity.specialsSettings.Value.BaseSettings.ItemType;
            Contexts.sharedInstance.game.CreateEntity().AddHealthChangeRequest(owner.id.value,
                new SpecialHealthChangeCause(specialType, specialEntity.id.value), specialData.HealingAmount);
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            var owner = GetOwnerEntity(specialEntity);
            // Example: 80 of 100 health is valid, while 100 of 100 is refused, so the medkit is
            // not used at full health.
            return owner != null && !owner.isHealthDead && owner.healthCurrent.Value < owner.healthMax.Value;
        }
    }
}
