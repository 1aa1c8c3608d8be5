/*
 * Screen view for choosing rewards. It exposes its selector views, shows a perk-coin count with a
 * punch animation, and titles the screen by the group type of the offered prize.
 */
namespace Velravex.Ui
{
	using I2.Loc;
	using TMPro;
	using UnityEngine;
	using UnityEngine.UI;

	using System.Collections.Generic;

	public class UiRewardsSelectionView : UiScreenView
	{
		public IReadOnlyList<UiRewardSelectorView> Selectors => selectors;

        [SerializeField] private List<UiRewardSelectorView> selectors;
        [SerializeField] private Transform perkCoinNumberContainer;
        [SerializeField] private TextMeshProUGUI perkCoinNumberText;
        [SerializeField] private TextMeshProUGUI titleText;

        /// <summary>
        /// One localization term per prize group; SetupTitleText picks among them.
        /// </summary>
        [SerializeField, LocalizationTerm("")] private string titlePerkLocalization;
        [SerializeField, LocalizationTerm("")] private string titleWeaponLocalization;
        [SerializeField, LocalizationTerm("")] private string titleSpecialLocalization;

        public void UpdatePerkCoinNumber(int number)
        {
            perkCoinNumberText.text = $"{number}";
            perkCoinNumberContainer.DODefaultPunchScale(0.2f, 0.2f);
        }

        public void SetupTitleText(ItemGroupType prizeType)
        {
            // Any group type other than weapon, special or perk leaves the title empty.
            string titleText = "";
            switch (prizeType)
            {
                case ItemGroupType.WEAPON:
                    titleText = VelravexLocalization.GetTranslation(titleWeaponLocalization, defaultIfNotExists: false);
                    break;
                case ItemGroupType.SPECIAL:
                    titleText = VelravexLocalization.GetTranslation(titleSpecialLocalization, defaultIfNotExists: false);
                    break;
                case ItemGroupType.PERK:
                    titleText = VelravexLocalization.GetTranslation(titlePerkLocalization, defaultIfNotExists: false);
                    break;
            }
            // The local variable hides the field of the same name, so the field needs this.
            this.titleText.text = titleText;
        }
    }
}
