/*
 * Shows one shop element on a stand: its name, description, icon, type bubble, rarity colour and
 * rare marker, plus a price coloured by affordability. SetElementView destroys the item view it
 * spawned last before spawning a new one, and SetPrice, SetEmpty, Show and Hide work independently
 * of it.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Util;

namespace Velravex.View
{
  public class ShopStandView : MonoBehaviour
  {
    [SerializeField]
    private Transform elementHolder;
    [SerializeField]
    private TextMeshProUGUI elementNameText;
    [SerializeField]
    private TextMeshProUGUI elementDescriptionText;
    [SerializeField]
    private Animator animator;
    [SerializeField]
    private TextMeshPro priceText;
    [SerializeField]
    private InfoBubbleView bubbleView;
    [SerializeField]
    private GameObject rareIndicator;
    
    [SerializeField]
    private Color availableColor = Color.white;
    [SerializeField]
    private Color unavailableColor = Color.red;

    /// <summary>
    /// Hashed once so SetTrigger does not hash the string on each call.
    /// </summary>
    private static readonly int AnimatorTriggerEmpty = Animator.StringToHash("empty");
    /// <summary>
    /// Item view from the latest SetElementView, destroyed before the next one is instantiated.
    /// </summary>
    private ShopItemView createdElement;

    public void SetElementView(IShopElement element, ShopSettings settings)
    {
      if (createdElement != null)
      {
        Destroy(createdElement.gameObject);
      }

      elementNameText.text = element.InShopName;
      elementDescriptionText.text = element.InShopDescription;
      createdElement = Instantiate(element.InShopViewPrefab, elementHolder);
      createdElement.Setup(element.InShopIcon);
      bubbleView.UpdateTypeText(settings.TranslationTerms[element.Type]);
      elementNameText.color = ColorHelper.GetColor(element.Rarity);
      // The name colour comes from ColorHelper for any rarity, but the extra marker shows only for
      // Rarity.Rare.
      rareIndicator.SetActive(element.Rarity == Rarity.Rare);
    }

    public void SetPrice(int price, bool canAfford)
    {
      // A positive price becomes the number plus TextMeshPro sprite 0, e.g. 25 gives "25
      // <sprite=0>"; zero or negative shows UiConstants.FreeText.
      var priceString = price > 0 ? string.Format("{0} <sprite={1}>", price, 0) : UiConstants.FreeText;
      priceText.text = priceString;
      priceText.color = canAfford ? availableColor: unavailableColor;
    }

    public void SetEmpty()
    {
      // Only fires the animator trigger; the item view and texts stay as they were.
      animator.SetTrigger(AnimatorTriggerEmpty);
    }

    public void Show()
    {
      gameObject.SetActive(true);
    }

    public void Hide()
    {
      gameObject.SetActive(false);
    }
  }
}
