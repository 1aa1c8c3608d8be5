namespace Velravex
{
    /// <summary>
    /// Lays an electric mine. Its data is the explosive mine's (prefab and explosion), so it explodes
    /// the same way.
    /// </summary>
    public class SpecialElectricMineHandler : SpecialExplosiveMineHandler
    {
        public SpecialElectricMineHandler(ExplosiveMineData mineData) : base(mineData)
        {
        }
    }
}
