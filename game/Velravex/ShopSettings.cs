using System.Collections.Generic;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// What a shop room sells and the texts of its stands; registers itself on the state settings
    /// entity.
    /// </summary>
    public class ShopSettings : StateSettings
    {
        [OdinSerialize] private List<IShopElement> mandatoryElements;
        [OdinSerialize] private IShopElement freeHeartElement;
        [SerializeField] private bool sellFreeHeart;
        [SerializeField] private int randomElementsCount;
        [OdinSerialize] private List<ShopAdditionalElementSettings> additionalRandomElements;
        [OdinSerialize] private Dictionary<ShopItemType, string> translationTerms;

        /// <summary>
        /// One of these is always sold on the first stand.
        /// </summary>
        public List<IShopElement> MandatoryElements => mandatoryElements;
        public IShopElement FreeHeartElement => freeHeartElement;
        public bool SellFreeHeart => sellFreeHeart;

        /// <summary>
        /// Number of regular stands, counting the additional elements that appeared.
        /// </summary>
        public int RandomElementsCount => randomElementsCount;
        public IReadOnlyList<ShopAdditionalElementSettings> AdditionalRandomElements => additionalRandomElements;

        /// <summary>
        /// Localization term of the type label shown for each element type.
        /// </summary>
        public IReadOnlyDictionary<ShopItemType, string> TranslationTerms => translationTerms;

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddShopSettings(this);
        }
    }
}
