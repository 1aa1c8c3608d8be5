/*
 * Fills the item description panel from a CollectionItemViewData: Refresh copies the icon, its
 * rarity colour and the text fields, and toggles the new mark, while ShowStickerAnimation only
 * activates the sticker object.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    /// <summary>
    /// Description panel of the item selected in the collection grid, with a sticker shown when
    /// the tab opens.
    /// </summary>
    public class UiItemCollectionItemDescriptionView : MonoBehaviour
    {
        [SerializeField] private Image icon;
        [SerializeField] private TextMeshProUGUI nameText;
        [SerializeField] private TextMeshProUGUI descriptionText;
        [SerializeField] private TextMeshProUGUI attributesText;
        [SerializeField] private TextMeshProUGUI levelText;
        [SerializeField] private GameObject newMark;
        [SerializeField] private GameObject sticker;

        public void Refresh(CollectionItemViewData item)
        {
            icon.sprite = item.icon;
            icon.color = item.GetRarityColor();
            nameText.text = item.itemName;
            descriptionText.text = item.itemDescription;
            attributesText.text = item.itemAttributes;
            levelText.text = item.level;
            // newMark and sticker may be left unassigned in the inspector; unlike the other
            // fields, both are null-checked.
            if (newMark != null)
            {
                newMark.SetActive(item.isNew);
            }
        }

        public void ShowStickerAnimation()
        {
            if (sticker != null)
            {
                // Nothing here deactivates the sticker, so it stays shown after later Refresh
                // calls.
                sticker.SetActive(true);
            }
        }
    }
}
