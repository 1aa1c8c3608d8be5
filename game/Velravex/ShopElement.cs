namespace Velravex
{
    /// <summary>
    /// An element queued on a shop stand. An endless element stays queued after a purchase; one
    /// sold for free costs nothing.
    /// </summary>
    public class ShopElement
    {
        public IShopElement Element { get; }
        public bool IsEndless { get; }
        public bool SellForFree { get; }

        public ShopElement(IShopElement element, bool isEndless = false, bool sellForFree = false)
        {
            Element = element;
            IsEndless = isEndless;
            SellForFree = sellForFree;
        }
    }
}
