namespace Velravex
{
    /// <summary>
    /// The merchant's systems. Nothing produces a SellWeaponRequest, so none is needed.
    /// </summary>
    public sealed class MerchantSystems : Feature
    {
        public MerchantSystems(Contexts contexts) : base("Merchant")
        {
        }
    }
}
