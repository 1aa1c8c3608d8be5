/*
 * A ScriptableObject asset, serialized through Odin, holding the data a special shares across its
 * levels. The text properties look up a translation by term on each access, and IsContentLocked is
 * whatever ContentHelper decides from the serialized flag. SpecialItemSettings reads price, name,
 * description, icon, rarity and lock state from it.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Per-special data shared by every level: texts, icon, prefabs and the list of levels.
    /// Texts are localization keys, translated on every read.
    /// </summary>
    public class SpecialBaseSettings : SerializedScriptableObject, ILevelableItem<SpecialType>
    {
        [SerializeField] private SpecialType specialType;
        [SerializeField, LocalizationTerm] private string nameTerm;
        [SerializeField, LocalizationTerm] private string descriptionTerm;
        [SerializeField, LocalizationTerm] private string levelDescriptionTerm;
        [SerializeField, LocalizationTerm] private string levelDescriptionSecondaryTerm;
        [SerializeField] private Sprite icon;
        [SerializeField] private Rarity rarity;
        [SerializeField] private int price;
        [SerializeField] private bool isFirstToUnlock;
        [SerializeField] private DroppedItemView specialDropPrefab;
        [SerializeField] private ShopItemView inShopViewPrefab;
        [SerializeField] private List<SpecialLevelSettings> levels;
        [SerializeField] private bool isContentLocked;

        /// <summary>
        /// SpecialType and ItemType return the same field; ItemType is the ILevelableItem member,
        /// read for example by SpecialMedkitHandler to name the cause of a heal.
        /// </summary>
        public SpecialType SpecialType => specialType;
        public SpecialType ItemType => specialType;
        /// <summary>
        /// Translated on every read, so a change of language shows at the next access without
        /// reloading the asset.
        /// </summary>
        public string Name => VelravexLocalization.GetTranslation(nameTerm);
        public string Description => VelravexLocalization.GetTranslation(descriptionTerm);
        public string LevelDescription => VelravexLocalization.GetTranslation(levelDescriptionTerm);

        /// <summary>
        /// Empty for specials with a single stat.
        /// </summary>
        public string LevelDescriptionSecondary => string.IsNullOrEmpty(levelDescriptionSecondaryTerm)
            ? string.Empty
            : VelravexLocalization.GetTranslation(levelDescriptionSecondaryTerm);

        public Sprite Icon => icon;
        public Rarity Rarity => rarity;
        public int Price => price;
        public bool IsFirstToUnlock => isFirstToUnlock;
        public DroppedItemView SpecialDropPrefab => specialDropPrefab;
        public ShopItemView InShopViewPrefab => inShopViewPrefab;

        /// <summary>
        /// Levels are indexed from 0 to LevelsCount - 1.
        /// </summary>
        public IReadOnlyList<SpecialLevelSettings> Levels => levels;
        public int LevelsCount => levels.Count;
        /// <summary>
        /// Constant: every special belongs to the SPECIAL item group.
        /// </summary>
        public ItemGroupType ItemGroupType => ItemGroupType.SPECIAL;
        /// <summary>
        /// The result is whatever ContentHelper.IsContentLocked returns for the serialized flag, so
        /// callers should read this property rather than the field.
        /// </summary>
        public bool IsContentLocked => ContentHelper.IsContentLocked(isContentLocked);
    }
}
