/*
 * Declares the "State" context marker attribute and a fixed index table for the 71 components in
 * that context. StateComponentsLookup ties each component to an integer constant, a display name
 * in componentNames and a Type in componentTypes. These three must agree position by position, so
 * index i selects the same component in all of them. TotalComponents gives the length that both
 * arrays must match. There are no methods here, only static data read through the constants.
 */
using System;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Velravex;

/// <summary>
/// Marks component types as belonging to the context named "State". It holds no data beyond the
/// name it passes to ContextAttribute.
/// </summary>
public sealed class StateAttribute : ContextAttribute
{
    /// <summary>
    /// The literal "State" is the only value passed to the base. It is all that distinguishes this
    /// attribute from other ContextAttribute subclasses, so changing its spelling changes which
    /// context the marked components belong to.
    /// </summary>
    public StateAttribute() : base("State")
    {
    }
}

/// <summary>
/// Maps each component of the State context to a fixed integer position. Code that addresses a
/// component by number depends on these values, so they act as positions that cannot be reordered
/// freely, not as free-standing identifiers.
/// </summary>
public static class StateComponentsLookup
{
    /// <summary>
    /// The constants run from 0 to 70 without gaps, with one constant per entry in each array.
    /// Inserting a component in the middle would shift every later index. The constants,
    /// componentNames, componentTypes and TotalComponents would then all have to change together.
    /// </summary>
    public const int AchievementSettings = 0;
    public const int AchievementsService = 1;
    public const int ActiveBoosts = 2;
    public const int AnalyticsService = 3;
    public const int AudioSettings = 4;
    public const int BoostSettings = 5;
    public const int BuffsSettings = 6;
    public const int CameraSettings = 7;
    public const int CharacterClassesCatalog = 8;
    public const int CoroutineProcessor = 9;
    public const int Destroyed = 10;
    public const int EnemiesCatalog = 11;
    public const int EnemiesSettings = 12;
    public const int FameService = 13;
    public const int FameSettings = 14;
    public const int FameVault = 15;
    public const int GameGeneralSettings = 16;
    public const int GameSettingsService = 17;
    public const int GameState = 18;
    public const int HeightSettings = 19;
    public const int Id = 20;
    public const int IndicatorsSettings = 21;
    public const int ItemUnlocked = 22;
    public const int LevelsCatalog = 23;
    public const int LevelsCurrentLevelIndex = 24;
    public const int LevelsService = 25;
    public const int LikeVault = 26;
    public const int LoadSceneRequest = 27;
    public const int LobbySettings = 28;
    /// <summary>
    /// Index 29 maps to Velravex.NewItemsChanged in componentTypes. Its constant and display name
    /// drop the namespace.
    /// </summary>
    public const int NewItemsChanged = 29;
    /// <summary>
    /// This shows the parallel layout with worked values: Pause is 30, componentNames[30] is
    /// "Pause", and componentTypes[30] is typeof(PauseComponent). The name drops the Component
    /// suffix that the type carries.
    /// </summary>
    public const int Pause = 30;
    public const int PerkCoinsService = 31;
    public const int PerkCoinsVault = 32;
    public const int PerksCatalog = 33;
    public const int PerksService = 34;
    public const int PlayerSettings = 35;
    public const int PlayersFightSettings = 36;
    public const int PlayerWeaponsCatalog = 37;
    public const int RoomLayoutsCatalog = 38;
    public const int RoomPrizesSettings = 39;
    public const int RoomsSettings = 40;
    public const int Run = 41;
    public const int RunCurrentMapNode = 42;
    public const int RunFame = 43;
    public const int RunFinished = 44;
    public const int RunMap = 45;
    public const int RunQuickRestartRequest = 46;
    public const int RunRoomPools = 47;
    public const int RunStats = 48;
    public const int SceneReady = 49;
    public const int Settings = 50;
    public const int ShopSettings = 51;
    public const int ShowTutorialDialogueRequest = 52;
    public const int SpecialsCatalog = 53;
    public const int SpecialsService = 54;
    public const int SponsorsCatalog = 55;
    public const int SponsorsService = 56;
    public const int SponsorsTiers = 57;
    public const int Storage = 58;
    public const int SurfacesSettings = 59;
    public const int TrophiesService = 60;
    public const int TrophiesVault = 61;
    public const int TutorialService = 62;
    public const int TutorialSettings = 63;
    public const int User = 64;
    public const int UserControllerLost = 65;
    public const int UserPlayerData = 66;
    public const int UserPlayerStartingData = 67;
    public const int UsersSettings = 68;
    public const int VibrationService = 69;
    /// <summary>
    /// WeaponsService is the last index. A component appended after it would take 71 and raise
    /// TotalComponents to 72.
    /// </summary>
    public const int WeaponsService = 70;

    /// <summary>
    /// Equals the highest index plus one, so 70 + 1 = 71, and matches the length of each array.
    /// Anything sized with this value assumes that no index is skipped.
    /// </summary>
    public const int TotalComponents = 71;

    /// <summary>
    /// Display names in index order, each being the type name without its Component suffix. The
    /// readonly modifier fixes only the array reference, so elements can still be overwritten at
    /// run time. That would put names out of step with the constants and with componentTypes.
    /// </summary>
    public static readonly string[] componentNames = {
        "AchievementSettings",
        "AchievementsService",
        "ActiveBoosts",
        "AnalyticsService",
        "AudioSettings",
        "BoostSettings",
        "BuffsSettings",
        "CameraSettings",
        "CharacterClassesCatalog",
        "CoroutineProcessor",
        "Destroyed",
        "EnemiesCatalog",
        "EnemiesSettings",
        "FameService",
        "FameSettings",
        "FameVault",
        "GameGeneralSettings",
        "GameSettingsService",
        "GameState",
        "HeightSettings",
        "Id",
        "IndicatorsSettings",
        "ItemUnlocked",
        "LevelsCatalog",
        "LevelsCurrentLevelIndex",
        "LevelsService",
        "LikeVault",
        "LoadSceneRequest",
        "LobbySettings",
        "NewItemsChanged",
        "Pause",
        "PerkCoinsService",
        "PerkCoinsVault",
        "PerksCatalog",
        "PerksService",
        "PlayerSettings",
        "PlayersFightSettings",
        "PlayerWeaponsCatalog",
        "RoomLayoutsCatalog",
        "RoomPrizesSettings",
        "RoomsSettings",
        "Run",
        "RunCurrentMapNode",
        "RunFame",
        "RunFinished",
        "RunMap",
        "RunQuickRestartRequest",
        "RunRoomPools",
        "RunStats",
        "SceneReady",
        "Settings",
        "ShopSettings",
        "ShowTutorialDialogueRequest",
        "SpecialsCatalog",
        "SpecialsService",
        "SponsorsCatalog",
        "SponsorsService",
        "SponsorsTiers",
        "Storage",
        "SurfacesSettings",
        "TrophiesService",
        "TrophiesVault",
        "TutorialService",
        "TutorialSettings",
        "User",
        "UserControllerLost",
        "UserPlayerData",
        "UserPlayerStartingData",
        "UsersSettings",
        "VibrationService",
        "WeaponsService"
    };

    /// <summary>
    /// Types, indexed by the same constants and kept parallel to componentNames. Entry 29 is the
    /// only one named without the Component suffix. It is written as Velravex.NewItemsChanged, so it
    /// binds to the type in that namespace even though a using directive for Velravex is already
    /// present.
    /// </summary>
    public static readonly Type[] componentTypes = {
        typeof(AchievementSettingsComponent),
        typeof(AchievementsServiceComponent),
        typeof(ActiveBoostsComponent),
        typeof(AnalyticsServiceComponent),
        typeof(AudioSettingsComponent),
        typeof(BoostSettingsComponent),
        typeof(BuffsSettingsComponent),
        typeof(CameraSettingsComponent),
        typeof(CharacterClassesCatalogComponent),
        typeof(CoroutineProcessorComponent),
        typeof(DestroyedComponent),
        typeof(EnemiesCatalogComponent),
        typeof(EnemiesSettingsComponent),
        typeof(FameServiceComponent),
        typeof(FameSettingsComponent),
        typeof(FameVaultComponent),
        typeof(GameGeneralSettingsComponent),
        typeof(GameSettingsServiceComponent),
        typeof(GameStateComponent),
        typeof(HeightSettingsComponent),
        typeof(IdComponent),
        typeof(IndicatorsSettingsComponent),
        typeof(ItemUnlockedComponent),
        typeof(LevelsCatalogComponent),
        typeof(LevelsCurrentLevelIndexComponent),
        typeof(LevelsServiceComponent),
        typeof(LikeVaultComponent),
        typeof(LoadSceneRequestComponent),
        typeof(LobbySettingsComponent),
        typeof(Velravex.NewItemsChanged),
        typeof(PauseComponent),
        typeof(PerkCoinsServiceComponent),
        typeof(PerkCoinsVaultComponent),
        typeof(PerksCatalogComponent),
        typeof(PerksServiceComponent),
        typeof(PlayerSettingsComponent),
        typeof(PlayersFightSettingsComponent),
        typeof(PlayerWeaponsCatalogComponent),
        typeof(RoomLayoutsCatalogComponent),
        typeof(RoomPrizesSettingsComponent),
        typeof(RoomsSettingsComponent),
        typeof(RunComponent),
        typeof(RunCurrentMapNodeComponent),
        typeof(RunFameComponent),
        typeof(RunFinishedComponent),
        typeof(RunMapComponent),
        typeof(RunQuickRestartRequestComponent),
        typeof(RunRoomPoolsComponent),
        typeof(RunStatsComponent),
        typeof(SceneReadyComponent),
        typeof(SettingsComponent),
        typeof(ShopSettingsComponent),
        typeof(ShowTutorialDialogueRequestComponent),
        typeof(SpecialsCatalogComponent),
        typeof(SpecialsServiceComponent),
        typeof(SponsorsCatalogComponent),
        typeof(SponsorsServiceComponent),
        typeof(SponsorsTiersComponent),
        typeof(StorageComponent),
        typeof(SurfacesSettingsComponent),
        typeof(TrophiesServiceComponent),
        typeof(TrophiesVaultComponent),
        typeof(TutorialServiceComponent),
        typeof(TutorialSettingsComponent),
        typeof(UserComponent),
        typeof(UserControllerLostComponent),
        typeof(UserPlayerDataComponent),
        typeof(UserPlayerStartingDataComponent),
        typeof(UsersSettingsComponent),
        typeof(VibrationServiceComponent),
        typeof(WeaponsServiceComponent)
    };
}
