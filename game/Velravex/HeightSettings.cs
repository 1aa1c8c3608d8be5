namespace Velravex
{
    /// <summary>
    /// Height (falling and jumping) settings; registers itself on the state settings entity.
    /// </summary>
    public class HeightSettings : StateSettings
    {
        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddHeightSettings(this);
        }
    }
}
