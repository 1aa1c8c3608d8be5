namespace Velravex
{
    /// <summary>
    /// Steel shoes: the owner is not pushed around.
    /// </summary>
    [System.Serializable]
    public class BuffSteelShoesSettings : Buff
    {
        /// <summary>
        /// Has nothing to configure, so zero is displayed.
        /// </summary>
        public override decimal MainParameter => decimal.Zero;
    }
}
