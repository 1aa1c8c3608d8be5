namespace Velravex
{
    /// <summary>
    /// Robot special; its handler reads the whole settings object.
    /// </summary>
    public class SpecialSpawnRobotSettings : SpecialLevelSettings
    {
        /// <summary>
        /// Has no numeric main parameter, so 0 is reported.
        /// </summary>
        public override decimal MainParameter => 0;
    }
}
