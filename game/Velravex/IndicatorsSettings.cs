namespace Velravex
{
    /// <summary>
    /// Off-screen indicator settings; registers itself on the state settings entity.
    /// </summary>
    public class IndicatorsSettings : StateSettings
    {
        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddIndicatorsSettings(this);
        }
    }
}
