namespace Velravex
{
    /// <summary>
    /// Lobby settings; registers itself on the state settings entity.
    /// </summary>
    public class LobbySettings : StateSettings
    {
        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddLobbySettings(this);
        }
    }
}
