using Velravex.Ui;

namespace Velravex
{
    /// <summary>
    /// Lobby-only UI: the sponsors management screen, the level selection's confirmation and the tutorial
    /// dialogues.
    /// </summary>
    public sealed class UiLobbySystems : Feature
    {
        public UiLobbySystems(Contexts contexts) : base("UiLobby")
        {
            Add(new UiSponsorsManagementRefreshSystem(contexts));
            Add(new UiLevelsSelectionConfirmSystem(contexts));
            Add(new UiDialogueRefreshSystem(contexts));
        }
    }
}
