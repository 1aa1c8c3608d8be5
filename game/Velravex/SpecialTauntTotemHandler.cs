namespace Velravex
{
    /// <summary>
    /// Summons a totem fighting for the owner, armed with the owner's current weapon. It appears where the owner stands,
    /// and enemies go for it first.
    /// </summary>
    public class SpecialTauntTotemHandler : BaseSpecialHandler
    {
        private readonly MobSettings mobSettings;

        public SpecialTauntTotemHandler(MobSettings mobSettings)
        {
            this.mobSettings = mobSettings;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            var owner = GetOwnerEntity(specialEntity);
            IWeaponSettings weapon = null;
            if (owner.hasWeaponsInventory && owner.weaponsInventory.Value.hasInventoryCurrent)
            {
                weapon = owner.weaponsInventory.Value.inventoryCurrent.Value.weaponSettings.Value.LevelSettings;
            }

            var mob = Contexts.sharedInstance.game.playerMobFactory.Value.CreatePlayerMob(mobSettings, weapon, false);
            mob.ReplacePosition(owner.position.Value);
            mob.isTargetingHighPriority = true;
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            var owner = GetOwnerEntity(specialEntity);
            return owner != null && !owner.isHealthDead;
        }
    }
}
