/*
 * Pairs a special's base and level settings, fixed at construction. Every shop and inventory
 * member forwards to the base settings, so name, price, icon and rarity are the same whichever
 * level is paired.
 */
namespace Velravex
{
    /// <summary>
    /// Pairs base and level settings so a special can be held in the inventory and sold in the
    /// shop.
    /// </summary>
    public class SpecialItemSettings : IInventoryElementSettings, IShopElement
    {
        private readonly SpecialBaseSettings baseSettings;
        private readonly SpecialLevelSettings levelSettings;

        public SpecialBaseSettings BaseSettings => baseSettings;
        public SpecialLevelSettings LevelSettings => levelSettings;

        public SpecialItemSettings(SpecialBaseSettings baseSettings, SpecialLevelSettings levelSettings)
        {
            this.baseSettings = baseSettings;
            this.levelSettings = levelSettings;
        }

        public int Price => baseSettings.Price;
        public ShopItemView InShopViewPrefab => baseSettings.InShopViewPrefab;
        /// <summary>
        /// Translated by the base settings on each read.
        /// </summary>
        public string InShopName => baseSettings.Name;
        public string InShopDescription => baseSettings.Description;
        public UnityEngine.Sprite InShopIcon => baseSettings.Icon;
        /// <summary>
        /// Constant, so every such item is shown in the shop as a special.
        /// </summary>
        public ShopItemType Type => ShopItemType.SPECIAL;
        public Rarity Rarity => baseSettings.Rarity;
        public bool IsContentLocked => baseSettings.IsContentLocked;
    }
}
