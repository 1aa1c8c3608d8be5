/*
 * Draws one sponsor bonus tile. Setup fills the icon, the cost and optionally a striped background
 * from level settings. SetState turns a BonusState and a selection flag into colors, grayscale, an
 * outline and badge icons. The last settings and state are kept so callers can read them back.
 */
namespace Velravex.Ui
{
	using System;

	using Coffee.UIExtensions;

	using TMPro;
	using UnityEngine;
	using UnityEngine.UI;

	public class UiSponsorBonusView : MonoBehaviour
    {
	    public SponsorBonusLevelSettings BonusLevelSettings { get; private set; }
	    
	    public BonusState BonusState { get; private set; }
	    
        [SerializeField] private Image iconImage;
        [SerializeField] private Image outlineIconImage;
        [SerializeField] private Image backgroundImage;
        [SerializeField] private GameObject outlineObject;
        [SerializeField] private GameObject lockedIcon;
        [SerializeField] private GameObject selectedIcon;
        [SerializeField] private TextMeshProUGUI costText;
        [SerializeField] private Color iconActiveColor;
        [SerializeField] private Color iconLockedColor;
        [SerializeField] private Color backgroundEvenColor;
        [SerializeField] private Color backgroundOddColor;
        [SerializeField] private UIEffect grayscaleEffect;

        public void Setup(SponsorBonusLevelSettings levelSettings, int index)
        {
	        Setup(levelSettings);
	        // Even indexes, starting at 0, get the even color, so rows alternate.
	        backgroundImage.color = index % 2 == 0 ? backgroundEvenColor : backgroundOddColor;
        }
        
        public void Setup(SponsorBonusLevelSettings levelSettings)
        {
	        BonusLevelSettings = levelSettings;

	        // The outline image shares the icon's sprite.
	        iconImage.sprite = outlineIconImage.sprite = levelSettings.Settings.Icon;
	        
	        costText.text = levelSettings.BonusCost.ToString();
        }

        public void SetState(BonusState bonusState, bool isSelected)
        {
	        this.BonusState = bonusState;
	        
	        outlineObject.SetActive(isSelected);
	        iconImage.color = GetIconColor(bonusState);
	        // Grayscale marks tiles that can't be taken now: locked ones and ones that cost too
	        // much.
	        grayscaleEffect.enabled = bonusState == BonusState.LOCKED || bonusState == BonusState.BUYABLE_CANNOT_AFFORD;
	        // The lock badge shows only for LOCKED, and the selected badge only for ACTIVATED.
	        lockedIcon.SetActive(bonusState == BonusState.LOCKED);
	        selectedIcon.SetActive(bonusState == BonusState.ACTIVATED);
	        
        }

        private Color GetIconColor(BonusState bonusState)
        {
	        // Only ACTIVATED gets the active color; any state outside the four listed throws.
	        switch (bonusState)
	        {
		        case BonusState.ACTIVATED:
			        return iconActiveColor;
		        case BonusState.LOCKED:
		        case BonusState.BUYABLE_CAN_AFFORD:
		        case BonusState.BUYABLE_CANNOT_AFFORD:
			        return iconLockedColor;
		        default:
			        throw new ArgumentOutOfRangeException(nameof(bonusState), bonusState, null);
	        }
        }
    }
}
