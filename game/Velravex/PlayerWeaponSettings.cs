/*
 * Runtime pairing of a weapon's base settings and current-level settings, exposed to inventory and
 * shop code. Price, name, icon, rarity and lock state come from the base settings. The detailed
 * description is built by PlayerWeaponDescriptionHelper, which reads both halves.
 */
namespace Velravex
{
    public class PlayerWeaponSettings : IInventoryElementSettings, IShopElement
    {
        private readonly PlayerWeaponBaseSettings baseSettings;
        private readonly PlayerWeaponLevelSettings levelSettings;

        public PlayerWeaponBaseSettings BaseSettings => baseSettings;
        public PlayerWeaponLevelSettings LevelSettings => levelSettings;

        public PlayerWeaponSettings(PlayerWeaponBaseSettings baseSettings, PlayerWeaponLevelSettings levelSettings)
        {
            this.baseSettings = baseSettings;
            this.levelSettings = levelSettings;
        }

        /// <summary>
        /// Rebuilt on every read; the shop description reuses the same text.
        /// </summary>
        public string DetailedDescription => this.GetDescriptionToDisplay();
        
        public int Price => baseSettings.Price;
        public ShopItemView InShopViewPrefab => baseSettings.InShopViewPrefab;
        public string InShopName => baseSettings.Name;
        public string InShopDescription => DetailedDescription;
        public UnityEngine.Sprite InShopIcon => baseSettings.Icon;
        public ShopItemType Type => ShopItemType.WEAPON;
        public Rarity Rarity => BaseSettings.Rarity;
        public bool IsContentLocked => BaseSettings.IsContentLocked;
    }
}
