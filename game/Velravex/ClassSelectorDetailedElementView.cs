/*
 * Element view that shows the item's description next to the icon set by the base class.
 */
namespace Velravex
{
	public class ClassSelectorDetailedElementView : ClassSelectorElementView
	{
		public override void Setup(ItemViewData itemViewData)
		{
			base.Setup(itemViewData);
			text.text = itemViewData.itemDescription;
		}
	}
}
