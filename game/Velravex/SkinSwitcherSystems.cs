namespace Velravex
{
    /// <summary>
    /// ProcessPlayerAdded comes first: it needs the player's view, which ViewCreateSystem makes the frame
    /// after the Create systems below add the player.
    /// </summary>
    public sealed class SkinSwitcherSystems : Feature
    {
        public SkinSwitcherSystems(Contexts contexts) : base("SkinSwitcher")
        {
            Add(new SkinSwitcherProcessPlayerAddedSystem(contexts));
            Add(new SkinSwitcherProcessLeftRightInputSystem(contexts));
            Add(new SkinSwitcherSwitchSkinSystem(contexts));
            Add(new SkinSwitcherProcessConfirmInputSystem(contexts));
            Add(new SkinSwitcherReleasePlayerSystem(contexts));
            Add(new SkinSwitcherProcessCancelInputSystem(contexts));
            Add(new SkinSwitcherDeletePlayerSystem(contexts));
            Add(new SkinSwitcherCreatePlayersForExistingUsersSystem(contexts));
            Add(new SkinSwitcherCreatePlayerForUserSystem(contexts));
        }
    }
}
