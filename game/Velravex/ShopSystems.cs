/*
 * Groups the shop systems so that stand creation runs before price refreshes and the merchant
 * systems.
 */
namespace Velravex
{
    public sealed class ShopSystems : Feature
    {
        public ShopSystems(Contexts contexts) : base("Shop")
        {
            Add(new ShopElementsCreateSystem(contexts));
            Add(new ShopUpdateViewsOnLikeVaultChangeSystem(contexts));
            Add(new MerchantSystems(contexts));
        }
    }
}
