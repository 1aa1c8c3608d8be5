/*
 * Groups the in-game UI systems into one feature. Reactive systems turn game and state changes
 * into UI data entities, further systems act on the player's answers to end screens, and a cleanup
 * system comes last. A feature runs its systems in the order they are added, so a system's
 * position below decides when it runs within the frame.
 */
using Velravex.Ui;

namespace Velravex {
    public sealed class UiGameSystems : Feature {
        public UiGameSystems(Contexts contexts) : base("UiGame") {
            //UI
            Add(new UiBossHudRefreshOnHealthChangedSystem(contexts));
            Add(new UiBossPresentationShowOnRoomEnteredSystem(contexts));
            
            Add(new UiTargetingMarkerRefreshSystem(contexts));
            Add(new UiRoomSelectionRefreshSystem(contexts));
            
            Add(new UiGameOverRefreshSystem(contexts));
            Add(new UiPauseRefreshSystem(contexts));
            Add(new UiLikesRefreshSystem(contexts));
            Add(new UiBoostRefreshSystem(contexts));
            Add(new UiItemUnlockRefreshSystem(contexts));
            Add(new UiRoomCounterHudRefreshSystem(contexts));
            
            //UI Huds
            Add(new UiPlayersHudsRefreshSystem(contexts));
            Add(new UiPlayerAvatarRefreshSystem(contexts));
            Add(new UiPlayerDeadRefreshSystem(contexts));
            Add(new UiPlayerHealthRefreshSystem(contexts));
            Add(new UiPlayerWeaponsRefreshSystem(contexts));
            Add(new UiPlayerSpecialRefreshSystem(contexts));
            
            //UI Buttons
            Add(new UiGameOverProcessConfirmSystem(contexts));
            Add(new UiGameCompletedRefreshSystem(contexts));
            Add(new UiGameCompletedProcessConfirmSystem(contexts));
            Add(new UiGameCompletedProcessCancelSystem(contexts));
            
            // Its Cleanup runs in the cleanup phase after every system's Execute, so the
            // screen-closed flag stays visible to all of them for that frame.
            Add(new UiCleanScreenClosedSystem(contexts));
        }
    }
}
