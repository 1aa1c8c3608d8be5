/*
 * Registers its settings on the buff entity so LowHPBonusHelper can re-evaluate the actor's low
 * health bonuses on creation and cleanup. While the owner is at low health, it also multiplies the
 * damage of new attacks.
 */
namespace Velravex
{
    public class BuffLowHPDamageBonusHandler : BuffHandler
    {
        private readonly BuffLowHPDamageBonusSettings buffSettings;

        public BuffLowHPDamageBonusHandler(GameEntity buffEntity, BuffLowHPDamageBonusSettings buffSettings) : base(buffEntity) => 
            this.buffSettings = buffSettings;

        public override void HandleBuffCreated()
        {
            BuffEntity.AddLowHpDamageBonus(buffSettings);
            LowHPBonusHelper.ProcessLowHpBonuses(Owner);
        }

        public override void HandleCleanup()
        {
            BuffEntity.RemoveLowHpDamageBonus();
            LowHPBonusHelper.ProcessLowHpBonuses(Owner);
        }

        public override void HandleNewAttackCreated(GameEntity attackEntity)
        {
            // The check passes at or below MinHP. With MinHP 30, health 30 still gets the Bonus
            // multiplier and health 31 does not.
            if(Owner.healthCurrent.Value > buffSettings.MinHP) return;
            
            AttackHelper.MultiplyAttackDamage(attackEntity, buffSettings.Bonus);
        }
    }
}
