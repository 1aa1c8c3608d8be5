namespace Velravex
{
    /// <summary>
    /// Makes the interaction of a shop stand selling an element: the player pays the stand's like
    /// cost and gets the element (a weapon or special into the inventory, a perk as the perk's
    /// buff), then the stand shows its next item.
    /// </summary>
    public static class ShopPickupHandlerFactory
    {
        public static InteractionHandler Create(IShopElement element) => new ShopPickupHandler(element);

        private class ShopPickupHandler : PickupInteractionHandler
        {
            private readonly IShopElement element;

            public ShopPickupHandler(IShopElement element)
            {
                this.element = element;
            }

            protected override bool IsPickupValid(GameEntity pickupOwner, GameEntity pickupEntity)
            {
                var cost = pickupEntity.hasLikeCost ? pickupEntity.likeCost.Value : 0;
                return pickupOwner.hasPlayer && !pickupOwner.isHealthDead
                       && Contexts.sharedInstance.state.likeVault.Value >= cost;
            }

            protected override void HandlePickup(GameEntity pickupOwner, GameEntity pickupEntity, out bool shouldDestroy)
            {
                var state = Contexts.sharedInstance.state;
                var cost = pickupEntity.hasLikeCost ? pickupEntity.likeCost.Value : 0;
                state.ReplaceLikeVault(state.likeVault.Value - cost);

                switch (element)
                {
                    case PlayerWeaponSettings weaponSettings when pickupOwner.hasWeaponsInventory:
                        InventoryHelper.PutIntoInventory(pickupOwner.weaponsInventory.Value, weaponSettings);
                        break;
                    case SpecialItemSettings specialSettings when pickupOwner.hasSpecialsInventory:
                        InventoryHelper.PutIntoInventory(pickupOwner.specialsInventory.Value, specialSettings);
                        break;
                    case PerkSettings perkSettings:
                        PerksHelper.CreatePerk(perkSettings.PerkType, pickupOwner.id.value);
                        break;
                }

                // The stand stays; it offers its next item or closes when sold out.
                shouldDestroy = false;
                if (pickupEntity.hasShopStand && pickupEntity.shopStand.Value.Items.Count > 0)
                {
                    ShopHelper.RefreshStandState(pickupEntity.shopStand.Value, pickupEntity);
                }
                else
                {
                    pickupEntity.isInteractable = false;
                }
            }
        }
    }
}
