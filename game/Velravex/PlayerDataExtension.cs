/*
 * Converts between a player entity and a PlayerData snapshot. One method reads the components, the
 * inventories and the live perk types. The other writes them back and rebuilds the perk entities.
 */
namespace Velravex
{
    public static class PlayerDataExtension
    {
        public static PlayerData GetPlayerDataFromEntity(this GameEntity player)
        {
            // Requires every listed component on the entity, including both inventories.
            return new PlayerData
            {
                Id = player.player.PlayerId,
                CharacterClass = player.playerCharacterClass.Value,
                Health = player.healthCurrent.Value,
                MaxHealth = player.healthMax.Value,
                Protection = player.protectionAmount.PersistantValue,
                Skin = player.skinCurrent.Value,
                WeaponsInventoryData = player.weaponsInventory.Value.GetWeaponsInventoryDataFromEntity(),
                SpecialsInventoryData = player.specialsInventory.Value.GetSpecialsInventoryDataFromEntity(),
                Perks = PerksHelper.GetAllPerksByTypeForOwner(player.id.value),
            };
        }

        public static void ApplyAllDataToEntity(this PlayerData data, GameEntity player)
        {
            player.ReplacePlayer(data.Id);
            player.ReplacePlayerCharacterClass(data.CharacterClass);
            player.ReplaceHealthMax(data.MaxHealth);
            player.ReplaceHealthCurrent(data.Health);
            player.ReplaceSkinCurrent(data.Skin);
            // Only the persistent protection is restored, and the entity's current temporary
            // protection is kept.
            player.ReplaceProtectionAmount(data.Protection, player.protectionAmount.TemporaryValue);
            player.ReplaceOneTimeActivationPerks(data.Perks);
            data.WeaponsInventoryData.ApplyToEntity(player.weaponsInventory.Value);
            data.SpecialsInventoryData.ApplyToEntity(player.specialsInventory.Value);
            // Passing true flags the player's current perks destroyed before one entity is created
            // per saved perk type, so perks are replaced rather than duplicated.
            PerksHelper.CreateAllPerksForOwner(player.id.value, data.Perks, true);
        }
    }
}
