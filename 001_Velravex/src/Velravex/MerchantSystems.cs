namespace Velravex
{
    public sealed class MerchantSystems : Feature
    {
        public MerchantSystems(Contexts contexts) : base("Merchant")
        {
            Add(new MerchantProcessSellWeaponRequestSystem(contexts));
        }
    }
}
