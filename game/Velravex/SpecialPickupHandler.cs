namespace Velravex
{
    /// <summary>
    /// Picking up a special from the floor puts it into the actor's specials inventory and makes it
    /// current; with a full inventory the current special is dropped in its place.
    /// </summary>
    public class SpecialPickupHandler : PickupInteractionHandler
    {
        private readonly SpecialItemSettings specialSettings;

        public SpecialPickupHandler(SpecialItemSettings specialSettings)
        {
            this.specialSettings = specialSettings;
        }

        protected override bool IsPickupValid(GameEntity pickupOwner, GameEntity pickupEntity)
            => pickupOwner.hasSpecialsInventory && !pickupOwner.isHealthDead;

        protected override void HandlePickup(GameEntity pickupOwner, GameEntity pickupEntity, out bool shouldDestroy)
        {
            DestroyDroppedInstance(pickupEntity);
            InventoryHelper.PutIntoInventory(pickupOwner.specialsInventory.Value, specialSettings);
            shouldDestroy = true;
        }
    }
}
