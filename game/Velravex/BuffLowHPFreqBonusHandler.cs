/*
 * Registers the low health frequency settings on the buff entity and has LowHPBonusHelper
 * re-evaluate the actor's low health bonuses. This happens on creation and again after the
 * settings are removed on cleanup.
 */
namespace Velravex
{
    public class BuffLowHPFreqBonusHandler : BuffHandler
    {
        private readonly BuffLowHPFreqBonusSettings buffSettings;

        public BuffLowHPFreqBonusHandler(GameEntity buffEntity, BuffLowHPFreqBonusSettings buffSettings) : base(buffEntity) => 
            this.buffSettings = buffSettings;
        
        public override void HandleBuffCreated()
        {
            BuffEntity.AddLowHpFreqBonus(buffSettings);
            LowHPBonusHelper.ProcessLowHpBonuses(Owner);
        }
        
        public override void HandleCleanup()
        {
            BuffEntity.RemoveLowHpFreqBonus();
            LowHPBonusHelper.ProcessLowHpBonuses(Owner);
        }
    }
}
