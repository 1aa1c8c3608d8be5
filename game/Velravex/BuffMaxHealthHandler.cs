/*
 * Raises the owning actor's max and current health by BonusHp, unless its one-time perks already
 * include MAX_HEALTH. Cleanup lowers max health by the same amount.
 */
namespace Velravex
{
    public class BuffMaxHealthHandler : BuffHandler
    {
        private readonly BuffMaxHealthSettings buffSettings;

        public BuffMaxHealthHandler(GameEntity buffEntity, BuffMaxHealthSettings buffSettings) : base(buffEntity) =>
            this.buffSettings = buffSettings;

        public override void HandleBuffCreated()
        {
            if(Owner.oneTimeActivationPerks.Value.Contains(PerkType.MAX_HEALTH)) return;
            
            int newMaxHp = Owner.healthMax.Value + buffSettings.BonusHp;
            
            Owner.ReplaceHealthMax(newMaxHp);
            // Example: 100 max and 60 current with a bonus of 20 give 120 max and 80 current.
            Owner.ReplaceHealthCurrent(Owner.healthCurrent.Value + buffSettings.BonusHp);
        }

        public override void HandleCleanup()
        {
            // Cleanup changes only the max; current health is left as it is.
            int oldMaxHp = Owner.healthMax.Value - buffSettings.BonusHp;
            
            Owner.ReplaceHealthMax(oldMaxHp);
        }
    }
}
