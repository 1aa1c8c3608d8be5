namespace Velravex
{
    /// <summary>
    /// Fame progression settings; registers itself on the state settings entity.
    /// </summary>
    public class FameSettings : StateSettings
    {
        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddFameSettings(this);
        }
    }
}
