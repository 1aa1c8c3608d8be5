using Velravex.Ui;

namespace Velravex
{
    /// <summary>
    /// Lobby-only UI: the sponsors management screen and the level selection's confirmation.
    /// </summary>
    public sealed class UiLobbySystems : Feature
    {
        public UiLobbySystems(Contexts contexts) : base("UiLobby")
        {
            Add(new UiSponsorsManagementRefreshSystem(contexts));
            Add(new UiLevelsSelectionConfirmSystem(contexts));
        }
    }
}
