namespace Velravex
{
    /// <summary>
    /// Stressed state of the owner.
    /// </summary>
    [System.Serializable]
    public class BuffStressedSettings : Buff
    {
        /// <summary>
        /// Has nothing to configure, so zero is displayed.
        /// </summary>
        public override decimal MainParameter => decimal.Zero;
    }
}
