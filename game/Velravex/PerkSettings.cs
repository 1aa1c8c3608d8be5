/*
 * Describes one perk. Its name, texts, first-unlock flag and price are read from the balancing
 * table row for perkType on each access. The icon, the per-level buff assets and the shop prefab
 * are serialized on the asset itself. It serves the shop through the InShop*, Type and
 * ItemGroupType members, and it serves level tracking through LevelsCount and the Levels list,
 * which is indexed by a perk's current level.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    [System.Serializable]
    public class PerkSettings : SerializedScriptableObject, IShopElement, ILevelableItem<PerkType>
    {
        [SerializeField] private global::Perks balancingData;

        [SerializeField] private PerkType perkType;

        /// <summary>
        /// Each of these getters looks the row up again by perkType, and nothing is cached.
        /// </summary>
        public string Name => balancingData.GetDataByType(perkType).Name.GetTranslation();
        public string PerkDescription => balancingData.GetDataByType(perkType).Description.GetTranslation();
        public string PerkLevelDescription => balancingData.GetDataByType(perkType).Leveldescription.GetTranslation();
        public bool IsFirstToUnlock => balancingData.GetDataByType(perkType).Isfirsttounlock;
        public int Price => balancingData.GetDataByType(perkType).Price;

        [OdinSerialize] private Sprite icon;

        public Sprite Icon => icon;
        public PerkType ItemType => PerkType;
        /// <summary>
        /// Equals the number of level assets, so valid level indexes run from 0 to LevelsCount - 1.
        /// </summary>
        public int LevelsCount => levels.Count;
        /// <summary>
        /// Perks always report no rarity.
        /// </summary>
        public Rarity Rarity => Rarity.None;
        public PerkType PerkType => perkType;

        public IReadOnlyList<PerkLevelSettings> Levels => levels;

        [OdinSerialize] private List<PerkLevelSettings> levels;
        [SerializeField] private ShopItemView inShopViewPrefab;
        [SerializeField] private bool isContentLocked;

        public ShopItemView InShopViewPrefab => inShopViewPrefab;
        public string InShopName => Name;
        public string InShopDescription => PerkDescription;
        public Sprite InShopIcon => Icon;
        public ShopItemType Type => ShopItemType.PERK;
        public ItemGroupType ItemGroupType => ItemGroupType.PERK;
        public bool IsContentLocked => ContentHelper.IsContentLocked(isContentLocked);
    }
}
