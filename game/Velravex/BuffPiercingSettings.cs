namespace Velravex
{
    /// <summary>
    /// Makes bullets pierce through targets.
    /// </summary>
    [System.Serializable]
    public class BuffPiercingSettings : Buff
    {
        /// <summary>
        /// Has nothing to configure, so zero is displayed.
        /// </summary>
        public override decimal MainParameter => decimal.Zero;
    }
}
