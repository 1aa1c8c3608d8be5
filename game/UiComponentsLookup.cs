/// <summary>
/// Assigns every component of the Ui context a fixed slot number from 0 to 64, and lists the
/// matching name and System.Type for each slot in two parallel arrays. UiContext hands
/// TotalComponents and both arrays to the Entitas context constructor, so the number an entity uses
/// to store or look up a component is its index here. Each constant, the string at that index in
/// componentNames and the type at that index in componentTypes must stay aligned. Inserting a
/// component therefore means shifting every later constant and both arrays together.
/// </summary>
public static class UiComponentsLookup {

    /// <summary>
    /// Slots 0 to 27 hold the 28 listener components in alphabetical order of their type names.
    /// Those types have no namespace, so their full names begin with "Any" and sort ahead of every
    /// "Velravex."-qualified type that follows.
    /// </summary>
    public const int AnyUiBoostRefreshListener = 0;
    public const int AnyUiBossHudListener = 1;
    public const int AnyUiBossPresentationListener = 2;
    public const int AnyUiControllerLostListener = 3;
    public const int AnyUiDialogueListener = 4;
    public const int AnyUiGameCompletedListener = 5;
    public const int AnyUiGameEndedListener = 6;
    public const int AnyUiGameOverListener = 7;
    public const int AnyUiItemCollectionListener = 8;
    public const int AnyUiItemUnlockedListener = 9;
    public const int AnyUiLevelsSelectionListener = 10;
    public const int AnyUiLikesListener = 11;
    public const int AnyUiPauseListener = 12;
    public const int AnyUiPerksSelectionListener = 13;
    public const int AnyUiPlayerAvatarListener = 14;
    public const int AnyUiPlayerDeadListener = 15;
    public const int AnyUiPlayerHealthListener = 16;
    public const int AnyUiPlayersFightListener = 17;
    public const int AnyUiPlayersHudsListener = 18;
    public const int AnyUiPlayerSpecialListener = 19;
    public const int AnyUiPlayerWeaponsListener = 20;
    public const int AnyUiRoomCompleteListener = 21;
    public const int AnyUiRoomCounterHudListener = 22;
    public const int AnyUiRoomSelectionListener = 23;
    public const int AnyUiSettingsListener = 24;
    public const int AnyUiSponsorsManagementListener = 25;
    public const int AnyUiTargetingMarkerListener = 26;
    public const int AnyUiTrophiesListener = 27;
    /// <summary>
    /// From here on, the order follows the full type names in componentTypes, not the constant
    /// names. Destroyed (Velravex.DestroyedComponent) therefore comes first. UiBoostRefresh
    /// (Velravex.UiBoostRefreshComponent) comes at 49, after the Velravex.Ui.* group.
    /// </summary>
    public const int Destroyed = 28;
    public const int UiBossHud = 29;
    public const int UiBossPresentation = 30;
    /// <summary>
    /// This is the slot of Velravex.Ui.UiComponent, the single-entity flag read and written through
    /// UiContext.isUi.
    /// </summary>
    public const int Ui = 31;
    /// <summary>
    /// Ordering is by character: "Velravex.Ui.UiComponent" precedes
    /// "Velravex.Ui.UiControllerLostComponent" because "UiCom" sorts before "UiCon". That is why Ui
    /// sits at 31 and UiControllerLost at 32.
    /// </summary>
    public const int UiControllerLost = 32;
    public const int UiItemUnlocked = 33;
    public const int UiLastControllingUserId = 34;
    public const int UiOpenScreens = 35;
    public const int UiPause = 36;
    public const int UiPlayerAvatar = 37;
    public const int UiPlayerDead = 38;
    public const int UiPlayerHealth = 39;
    public const int UiPlayersFight = 40;
    public const int UiPlayersHuds = 41;
    public const int UiPlayerSpecial = 42;
    public const int UiPlayerWeapons = 43;
    public const int UiRoomCounterHud = 44;
    public const int UiRoomSelection = 45;
    /// <summary>
    /// UiScreenClosedThisFrame lands at 46, between UiRoomSelection and UiSettings, since "UiSc"
    /// sorts after "UiR" and before "UiSe".
    /// </summary>
    public const int UiScreenClosedThisFrame = 46;
    public const int UiSettings = 47;
    public const int UiTargetingMarker = 48;
    public const int UiBoostRefresh = 49;
    /// <summary>
    /// Every type from UiBoostRefresh to UiTrophies sits directly in the Velravex namespace, so
    /// these slots follow the bare type names alphabetically.
    /// </summary>
    public const int UiDialogue = 50;
    /// <summary>
    /// Sorting on the full type name, including its "Component" suffix, splits the game-completed
    /// group. "UiGameCompletedCancelComponent" comes first because "Ca" precedes "Co", then
    /// "UiGameCompletedComponent" ("Com"), then "UiGameCompletedConfirmComponent" ("Con"), giving
    /// 51, 52 and 53.
    /// </summary>
    public const int UiGameCompletedCancel = 51;
    public const int UiGameCompleted = 52;
    public const int UiGameCompletedConfirm = 53;
    public const int UiGameEnded = 54;
    public const int UiGameOver = 55;
    /// <summary>
    /// The same rule gives the opposite outcome here: "UiGameOverComponent" precedes
    /// "UiGameOverConfirmComponent" because "Com" precedes "Con". The base component takes 55 and
    /// the confirm variant takes 56.
    /// </summary>
    public const int UiGameOverConfirm = 56;
    public const int UiItemCollection = 57;
    public const int UiLevelsSelection = 58;
    public const int UiLikes = 59;
    public const int UiPerksSelection = 60;
    public const int UiRoomComplete = 61;
    /// <summary>
    /// UiRoomCompleteConfirm follows UiRoomComplete at 62 by the same "Com" before "Con"
    /// comparison.
    /// </summary>
    public const int UiRoomCompleteConfirm = 62;
    public const int UiSponsorsManagement = 63;
    public const int UiTrophies = 64;

    /// <summary>
    /// This is one more than the highest slot, 64, and equals the length of both arrays. UiContext
    /// passes it as the number of component slots each entity gets, so it must grow whenever a
    /// component is added.
    /// </summary>
    public const int TotalComponents = 65;

    /// <summary>
    /// These are the constant names, not the type names: "Destroyed" stands for
    /// Velravex.DestroyedComponent and "Ui" for Velravex.Ui.UiComponent. UiContext places this
    /// array, together with componentTypes, into the Entitas.ContextInfo for the context named
    /// "Ui".
    /// </summary>
    public static readonly string[] componentNames = {
        "AnyUiBoostRefreshListener",
        "AnyUiBossHudListener",
        "AnyUiBossPresentationListener",
        "AnyUiControllerLostListener",
        "AnyUiDialogueListener",
        "AnyUiGameCompletedListener",
        "AnyUiGameEndedListener",
        "AnyUiGameOverListener",
        "AnyUiItemCollectionListener",
        "AnyUiItemUnlockedListener",
        "AnyUiLevelsSelectionListener",
        "AnyUiLikesListener",
        "AnyUiPauseListener",
        "AnyUiPerksSelectionListener",
        "AnyUiPlayerAvatarListener",
        "AnyUiPlayerDeadListener",
        "AnyUiPlayerHealthListener",
        "AnyUiPlayersFightListener",
        "AnyUiPlayersHudsListener",
        "AnyUiPlayerSpecialListener",
        "AnyUiPlayerWeaponsListener",
        "AnyUiRoomCompleteListener",
        "AnyUiRoomCounterHudListener",
        "AnyUiRoomSelectionListener",
        "AnyUiSettingsListener",
        "AnyUiSponsorsManagementListener",
        "AnyUiTargetingMarkerListener",
        "AnyUiTrophiesListener",
        "Destroyed",
        "UiBossHud",
        "UiBossPresentation",
        "Ui",
        "UiControllerLost",
        "UiItemUnlocked",
        "UiLastControllingUserId",
        "UiOpenScreens",
        "UiPause",
        "UiPlayerAvatar",
        "UiPlayerDead",
        "UiPlayerHealth",
        "UiPlayersFight",
        "UiPlayersHuds",
        "UiPlayerSpecial",
        "UiPlayerWeapons",
        "UiRoomCounterHud",
        "UiRoomSelection",
        "UiScreenClosedThisFrame",
        "UiSettings",
        "UiTargetingMarker",
        "UiBoostRefresh",
        "UiDialogue",
        "UiGameCompletedCancel",
        "UiGameCompleted",
        "UiGameCompletedConfirm",
        "UiGameEnded",
        "UiGameOver",
        "UiGameOverConfirm",
        "UiItemCollection",
        "UiLevelsSelection",
        "UiLikes",
        "UiPerksSelection",
        "UiRoomComplete",
        "UiRoomCompleteConfirm",
        "UiSponsorsManagement",
        "UiTrophies"
    };

    /// <summary>
    /// Entry i is the component class stored at slot i. The Velravex.Ui.* group precedes
    /// Velravex.UiBoostRefreshComponent because, after "Velravex.Ui", the character '.' sorts
    /// before 'B'. Velravex.DestroyedComponent precedes both, since "Velravex.D" sorts before
    /// "Velravex.U".
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(AnyUiBoostRefreshListenerComponent),
        typeof(AnyUiBossHudListenerComponent),
        typeof(AnyUiBossPresentationListenerComponent),
        typeof(AnyUiControllerLostListenerComponent),
        typeof(AnyUiDialogueListenerComponent),
        typeof(AnyUiGameCompletedListenerComponent),
        typeof(AnyUiGameEndedListenerComponent),
        typeof(AnyUiGameOverListenerComponent),
        typeof(AnyUiItemCollectionListenerComponent),
        typeof(AnyUiItemUnlockedListenerComponent),
        typeof(AnyUiLevelsSelectionListenerComponent),
        typeof(AnyUiLikesListenerComponent),
        typeof(AnyUiPauseListenerComponent),
        typeof(AnyUiPerksSelectionListenerComponent),
        typeof(AnyUiPlayerAvatarListenerComponent),
        typeof(AnyUiPlayerDeadListenerComponent),
        typeof(AnyUiPlayerHealthListenerComponent),
        typeof(AnyUiPlayersFightListenerComponent),
        typeof(AnyUiPlayersHudsListenerComponent),
        typeof(AnyUiPlayerSpecialListenerComponent),
        typeof(AnyUiPlayerWeaponsListenerComponent),
        typeof(AnyUiRoomCompleteListenerComponent),
        typeof(AnyUiRoomCounterHudListenerComponent),
        typeof(AnyUiRoomSelectionListenerComponent),
        typeof(AnyUiSettingsListenerComponent),
        typeof(AnyUiSponsorsManagementListenerComponent),
        typeof(AnyUiTargetingMarkerListenerComponent),
        typeof(AnyUiTrophiesListenerComponent),
        typeof(Velravex.DestroyedComponent),
        typeof(Velravex.Ui.UiBossHudComponent),
        typeof(Velravex.Ui.UiBossPresentationComponent),
        typeof(Velravex.Ui.UiComponent),
        typeof(Velravex.Ui.UiControllerLostComponent),
        typeof(Velravex.Ui.UiItemUnlockedComponent),
        typeof(Velravex.Ui.UiLastControllingUserIdComponent),
        typeof(Velravex.Ui.UiOpenScreensComponent),
        typeof(Velravex.Ui.UiPauseComponent),
        typeof(Velravex.Ui.UiPlayerAvatarComponent),
        typeof(Velravex.Ui.UiPlayerDeadComponent),
        typeof(Velravex.Ui.UiPlayerHealthComponent),
        typeof(Velravex.Ui.UiPlayersFightComponent),
        typeof(Velravex.Ui.UiPlayersHudsComponent),
        typeof(Velravex.Ui.UiPlayerSpecialComponent),
        typeof(Velravex.Ui.UiPlayerWeaponsComponent),
        typeof(Velravex.Ui.UiRoomCounterHudComponent),
        typeof(Velravex.Ui.UiRoomSelectionComponent),
        typeof(Velravex.Ui.UiScreenClosedThisFrameComponent),
        typeof(Velravex.Ui.UiSettingsComponent),
        typeof(Velravex.Ui.UiTargetingMarkerComponent),
        typeof(Velravex.UiBoostRefreshComponent),
        typeof(Velravex.UiDialogueComponent),
        typeof(Velravex.UiGameCompletedCancelComponent),
        typeof(Velravex.UiGameCompletedComponent),
        typeof(Velravex.UiGameCompletedConfirmComponent),
        typeof(Velravex.UiGameEndedComponent),
        typeof(Velravex.UiGameOverComponent),
        typeof(Velravex.UiGameOverConfirmComponent),
        typeof(Velravex.UiItemCollectionComponent),
        typeof(Velravex.UiLevelsSelectionComponent),
        typeof(Velravex.UiLikesComponent),
        typeof(Velravex.UiPerksSelectionComponent),
        typeof(Velravex.UiRoomCompleteComponent),
        typeof(Velravex.UiRoomCompleteConfirmComponent),
        typeof(Velravex.UiSponsorsManagementComponent),
        typeof(Velravex.UiTrophiesComponent)
    };
}
