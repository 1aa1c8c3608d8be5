/*
 * Creates a player mob from the mob settings through the shared player mob factory and passes it
 * the level settings of the owner's current weapon.
 */
namespace Velravex
{
    /// <summary>
    /// Summons a turret fighting for the owner, armed with the owner's current weapon. It appears where the owner stands.
    /// </summary>
    public class SpecialSpawnTurretHandler : BaseSpecialHandler
    {
        private readonly MobSettings mobSettings;

        public SpecialSpawnTurretHandler(MobSettings mobSettings)
        {
            this.mobSettings = mobSettings;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            var owner = GetOwnerEntity(specialEntity);
            // Stays null when the owner has no weapons inventory or no current weapon, and the mob
            // is then created without a weapon.
            IWeaponSettings weapon = null;
            if (owner.hasWeaponsInventory && owner.weaponsInventory.Value.hasInventoryCurrent)
            {
                weapon = owner.weaponsInventory.Value.inventoryCurrent.Value.weaponSettings.Value.LevelSettings;
            }

            var mob = Contexts.sharedInstance.game.playerMobFactory.Value.CreatePlayerMob(mobSettings, weapon, false);
            // Replace works whether or not the factory already gave the mob a position.
            mob.ReplacePosition(owner.position.Value);
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            var owner = GetOwnerEntity(specialEntity);
            // SpecialUseSystem runs this check before UseSpecial, which reads the owner's position
            // without a null check.
            return owner != null && !owner.isHealthDead;
        }
    }
}
