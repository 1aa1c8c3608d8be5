namespace Velravex
{
    /// <summary>
    /// Picking up a weapon from the floor puts it into the actor's weapons inventory and makes it current; with a
    /// full inventory the current weapon is dropped in its place.
    /// </summary>
    public class WeaponPickupHandler : PickupInteractionHandler
    {
        private readonly PlayerWeaponSettings weaponSettings;

        public WeaponPickupHandler(PlayerWeaponSettings weaponSettings)
        {
            this.weaponSettings = weaponSettings;
        }

        protected override bool IsPickupValid(GameEntity pickupOwner, GameEntity pickupEntity)
            => pickupOwner.hasWeaponsInventory && !pickupOwner.isHealthDead;

        protected override void HandlePickup(GameEntity pickupOwner, GameEntity pickupEntity, out bool shouldDestroy)
        {
            DestroyDroppedInstance(pickupEntity);
            InventoryHelper.PutIntoInventory(pickupOwner.weaponsInventory.Value, weaponSettings);
            var lastOwner = pickupEntity.hasLastOwner ? pickupEntity.lastOwner.OwnerId : -1;
            Contexts.sharedInstance.state.analyticsService.Value.NotifyPlayerDropPickup(pickupOwner.id.value, lastOwner, ShopItemType.WEAPON);
            shouldDestroy = true;
        }
    }
}
