namespace Velravex
{
    /// <summary>
    /// Lays an ice mine. Its data is the explosive mine's (prefab and explosion), so it explodes
    /// the same way.
    /// </summary>
    public class SpecialIceMineHandler : SpecialExplosiveMineHandler
    {
        public SpecialIceMineHandler(ExplosiveMineData mineData) : base(mineData)
        {
        }
    }
}
