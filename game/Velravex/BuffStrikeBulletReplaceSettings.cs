namespace Velravex
{
    /// <summary>
    /// Replaces the bullets of the strike attack.
    /// </summary>
    [System.Serializable]
    public class BuffStrikeBulletReplaceSettings : Buff
    {
        /// <summary>
        /// Has nothing to configure, so zero is displayed.
        /// </summary>
        public override decimal MainParameter => decimal.Zero;
    }
}
