/*
 * Carries the display data for one collection entry, adding unlock, newness, level and
 * content-lock fields to ItemViewData; the Locked factory builds a placeholder entry whose text
 * fields all show the masked string.
 */
using UnityEngine;

namespace Velravex.Ui
{
    public class CollectionItemViewData : ItemViewData
    {
        private static string LOCKED_DATA = "???";
        public bool isUnlocked;
        public string itemAttributes;
        public string level;
        public bool isNew;
        public bool isContentLocked;

        /// <summary>
        /// Keeps the real icon and rarity so the slot still shows its artwork, while name,
        /// description, attributes and level are masked and isNew is forced off.
        /// </summary>
        public static CollectionItemViewData Locked(Sprite icon, Rarity rarity, bool contentLocked)
        {
            return new CollectionItemViewData
            {
                icon = icon,
                isUnlocked = false,
                itemAttributes = LOCKED_DATA,
                itemDescription = LOCKED_DATA,
                itemName = LOCKED_DATA,
                level = LOCKED_DATA,
                rarity = rarity,
                isNew = false,
                isContentLocked = contentLocked,
            };
        }
    }
}
