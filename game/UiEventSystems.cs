/*
 * Bundles every UI event system into one feature, so a single Execute on it runs them all. Entitas
 * Systems runs its children in the order they were added. Within one frame, listeners therefore
 * hear events in this list's order; for example, targeting-marker notifications go out before
 * trophies ones.
 */
using Entitas;

public sealed class UiEventSystems : Feature {

    public UiEventSystems(Contexts contexts) {
        // Each system is built with the shared Contexts so it can create its collector and
        // listener group on the ui context.
        Add(new AnyUiBoostRefreshEventSystem(contexts));
        Add(new AnyUiBossHudEventSystem(contexts));
        Add(new AnyUiBossPresentationEventSystem(contexts));
        Add(new AnyUiControllerLostEventSystem(contexts));
        Add(new AnyUiDialogueEventSystem(contexts));
        Add(new AnyUiGameCompletedEventSystem(contexts));
        Add(new AnyUiGameEndedEventSystem(contexts));
        Add(new AnyUiGameOverEventSystem(contexts));
        Add(new AnyUiItemCollectionEventSystem(contexts));
        Add(new AnyUiItemUnlockedEventSystem(contexts));
        Add(new AnyUiLevelsSelectionEventSystem(contexts));
        Add(new AnyUiLikesEventSystem(contexts));
        Add(new AnyUiPauseEventSystem(contexts));
        Add(new AnyUiPerksSelectionEventSystem(contexts));
        Add(new AnyUiPlayerAvatarEventSystem(contexts));
        Add(new AnyUiPlayerDeadEventSystem(contexts));
        Add(new AnyUiPlayerHealthEventSystem(contexts));
        Add(new AnyUiPlayersFightEventSystem(contexts));
        Add(new AnyUiPlayersHudsEventSystem(contexts));
        Add(new AnyUiPlayerSpecialEventSystem(contexts));
        Add(new AnyUiPlayerWeaponsEventSystem(contexts));
        Add(new AnyUiRoomCompleteEventSystem(contexts));
        Add(new AnyUiRoomCounterHudEventSystem(contexts));
        Add(new AnyUiRoomSelectionEventSystem(contexts));
        Add(new AnyUiSettingsEventSystem(contexts));
        Add(new AnyUiSponsorsManagementEventSystem(contexts));
        Add(new AnyUiTargetingMarkerEventSystem(contexts));
        Add(new AnyUiTrophiesEventSystem(contexts));
    }
}

/// <summary>
/// Feature is a thin subclass of Systems. Both constructors only run the base constructor and add
/// no state of their own.
/// </summary>
public class Feature : Systems {

    public Feature(string name) : base() {

    }

    public Feature() : base() {

    }
}
