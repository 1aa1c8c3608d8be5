/*
 * Element view that shows the item's name next to the icon set by the base class.
 */
namespace Velravex
{
	public class ClassSelectorRegularElementView : ClassSelectorElementView
	{
		public override void Setup(ItemViewData itemViewData)
		{
			base.Setup(itemViewData);
			text.text = itemViewData.itemName;
		}
	}
}
