namespace Velravex
{
    public static class MerchantHelper
    {
        /// <summary>
        /// Price of a shop item in likes.
        /// </summary>
        public static int GetItemCost(IShopElement element) => element.Price;
    }
}
