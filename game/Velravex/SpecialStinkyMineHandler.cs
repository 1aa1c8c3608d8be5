namespace Velravex
{
    /// <summary>
    /// Lays a stinky mine. Its data is the explosive mine's (prefab and explosion), so it explodes
    /// the same way.
    /// </summary>
    public class SpecialStinkyMineHandler : SpecialExplosiveMineHandler
    {
        public SpecialStinkyMineHandler(ExplosiveMineData mineData) : base(mineData)
        {
        }
    }
}
