namespace Velravex
{
    /// <summary>
    /// TNT special; its handler reads the whole settings object.
    /// </summary>
    public class SpecialTntSettings : SpecialLevelSettings
    {
        /// <summary>
        /// Has no numeric main parameter, so 0 is reported.
        /// </summary>
        public override decimal MainParameter => 0;
    }
}
