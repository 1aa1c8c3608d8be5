/*
 * Level-independent description of one player weapon: its icon, its dropped, UI and shop view
 * prefabs, and the ordered list of per-level settings. Rarity, price, name, description and the
 * first-unlock flag are not stored here. Each read looks them up in the balancing table by
 * weaponType, and name and description are then passed through localization.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;
using UnityEngine.Serialization;
using Velravex.Ui;

namespace Velravex
{
    public class PlayerWeaponBaseSettings : SerializedScriptableObject, ILevelableItem<PlayerWeaponType>
    {
        private const string FromBalancingGroup = "From balancing"; 
        
        [SerializeField]
        private Weapons balancingData;

        /// <summary>
        /// weaponType is the key into the balancing table; BoxGroup only arranges the field in the
        /// inspector.
        /// </summary>
        [SerializeField, BoxGroup(FromBalancingGroup, showLabel: false)]
        private PlayerWeaponType weaponType;
        [SerializeField]
        private Sprite icon;
        
        [SerializeField]
        private DroppedItemView droppedWeaponPrefab;
        [SerializeField]
        private UiWeaponView uiWeaponView;

        [SerializeField]
        private ShopItemView inShopViewPrefab;

        /// <summary>
        /// The position in this list is the weapon level; PlayerWeaponHelper picks an entry by the
        /// player's current level.
        /// </summary>
        [SerializeField]
        private List<PlayerWeaponLevelSettings> levels;
        
        [SerializeField] 
        private bool isContentLocked;

        public List<PlayerWeaponLevelSettings> Levels => levels;
        public DroppedItemView DroppedWeaponPrefab => droppedWeaponPrefab;
        public UiWeaponView UiWeaponView => uiWeaponView;
        public ShopItemView InShopViewPrefab => inShopViewPrefab;

        public PlayerWeaponType WeaponType => weaponType;
        /// <summary>
        /// Returns the same value as WeaponType so the asset can serve as an ILevelableItem.
        /// </summary>
        public PlayerWeaponType ItemType => weaponType;
        public Sprite Icon => icon;
        public int LevelsCount => levels.Count;
        public ItemGroupType ItemGroupType => ItemGroupType.WEAPON;
        /// <summary>
        /// The serialized flag is not returned directly; ContentHelper.IsContentLocked receives it
        /// and decides the result.
        /// </summary>
        public bool IsContentLocked => ContentHelper.IsContentLocked(isContentLocked);
        public Rarity Rarity => balancingData.GetDataByType(weaponType).RARITY;
        public int Price => balancingData.GetDataByType(weaponType).Price;

        public string Name => VelravexLocalization.GetTranslation(balancingData.GetDataByType(weaponType).Name);
        public string Description => VelravexLocalization.GetTranslation(balancingData.GetDataByType(weaponType).Description);
        public bool IsFirstToUnlock => balancingData.GetDataByType(weaponType).Isfirsttounlock;
    }
}
