/// <summary>
/// Every property lazily builds and caches one all-of matcher for a single state component,
/// identified by its index in StateComponentsLookup. The indices run from 0 to 70 and must stay
/// aligned with that lookup. Adding, removing or reordering components there without updating the
/// numbers here makes the matchers pick the wrong component.
/// </summary>
public sealed class StateMatcher {

    /// <summary>
    /// One static cache field per property. Each stays null until its property is first read, then
    /// holds the same matcher instance for the rest of the process.
    /// </summary>
    static Entitas.IMatcher<StateEntity> _matcherAchievementSettings;
    /// <summary>
    /// Each field is read and written only by the getter of the property with the same name. A
    /// renamed or added property needs its own field here, and that same field name must appear in
    /// its null check, its assignment and its return. If two fields get mixed up, the getter either
    /// hands back another component's matcher or builds a new one on every read.
    /// </summary>
    static Entitas.IMatcher<StateEntity> _matcherAchievementsService;
    static Entitas.IMatcher<StateEntity> _matcherActiveBoosts;
    static Entitas.IMatcher<StateEntity> _matcherAnalyticsService;
    static Entitas.IMatcher<StateEntity> _matcherAudioSettings;
    static Entitas.IMatcher<StateEntity> _matcherBoostSettings;
    static Entitas.IMatcher<StateEntity> _matcherBuffsSettings;
    static Entitas.IMatcher<StateEntity> _matcherCameraSettings;
    static Entitas.IMatcher<StateEntity> _matcherCharacterClassesCatalog;
    static Entitas.IMatcher<StateEntity> _matcherCoroutineProcessor;
    static Entitas.IMatcher<StateEntity> _matcherDestroyed;
    static Entitas.IMatcher<StateEntity> _matcherEnemiesCatalog;
    static Entitas.IMatcher<StateEntity> _matcherEnemiesSettings;
    static Entitas.IMatcher<StateEntity> _matcherFameService;
    static Entitas.IMatcher<StateEntity> _matcherFameSettings;
    static Entitas.IMatcher<StateEntity> _matcherFameVault;
    static Entitas.IMatcher<StateEntity> _matcherGameGeneralSettings;
    static Entitas.IMatcher<StateEntity> _matcherGameSettingsService;
    static Entitas.IMatcher<StateEntity> _matcherGameState;
    static Entitas.IMatcher<StateEntity> _matcherHeightSettings;
    static Entitas.IMatcher<StateEntity> _matcherId;
    static Entitas.IMatcher<StateEntity> _matcherIndicatorsSettings;
    static Entitas.IMatcher<StateEntity> _matcherItemUnlocked;
    static Entitas.IMatcher<StateEntity> _matcherLevelsCatalog;
    static Entitas.IMatcher<StateEntity> _matcherLevelsCurrentLevelIndex;
    static Entitas.IMatcher<StateEntity> _matcherLevelsService;
    static Entitas.IMatcher<StateEntity> _matcherLikeVault;
    static Entitas.IMatcher<StateEntity> _matcherLoadSceneRequest;
    static Entitas.IMatcher<StateEntity> _matcherLobbySettings;
    static Entitas.IMatcher<StateEntity> _matcherNewItemsChanged;
    static Entitas.IMatcher<StateEntity> _matcherPause;
    static Entitas.IMatcher<StateEntity> _matcherPerkCoinsService;
    static Entitas.IMatcher<StateEntity> _matcherPerkCoinsVault;
    static Entitas.IMatcher<StateEntity> _matcherPerksCatalog;
    static Entitas.IMatcher<StateEntity> _matcherPerksService;
    static Entitas.IMatcher<StateEntity> _matcherPlayerSettings;
    static Entitas.IMatcher<StateEntity> _matcherPlayerWeaponsCatalog;
    static Entitas.IMatcher<StateEntity> _matcherPlayersFightSettings;
    static Entitas.IMatcher<StateEntity> _matcherRoomLayoutsCatalog;
    static Entitas.IMatcher<StateEntity> _matcherRoomPrizesSettings;
    static Entitas.IMatcher<StateEntity> _matcherRoomsSettings;
    static Entitas.IMatcher<StateEntity> _matcherRun;
    static Entitas.IMatcher<StateEntity> _matcherRunCurrentMapNode;
    static Entitas.IMatcher<StateEntity> _matcherRunFame;
    static Entitas.IMatcher<StateEntity> _matcherRunFinished;
    static Entitas.IMatcher<StateEntity> _matcherRunMap;
    static Entitas.IMatcher<StateEntity> _matcherRunQuickRestartRequest;
    static Entitas.IMatcher<StateEntity> _matcherRunRoomPools;
    static Entitas.IMatcher<StateEntity> _matcherRunStats;
    static Entitas.IMatcher<StateEntity> _matcherSceneReady;
    static Entitas.IMatcher<StateEntity> _matcherSettings;
    static Entitas.IMatcher<StateEntity> _matcherShopSettings;
    static Entitas.IMatcher<StateEntity> _matcherShowTutorialDialogueRequest;
    static Entitas.IMatcher<StateEntity> _matcherSpecialsCatalog;
    static Entitas.IMatcher<StateEntity> _matcherSpecialsService;
    static Entitas.IMatcher<StateEntity> _matcherSponsorsCatalog;
    static Entitas.IMatcher<StateEntity> _matcherSponsorsService;
    static Entitas.IMatcher<StateEntity> _matcherSponsorsTiers;
    static Entitas.IMatcher<StateEntity> _matcherStorage;
    static Entitas.IMatcher<StateEntity> _matcherSurfacesSettings;
    static Entitas.IMatcher<StateEntity> _matcherTrophiesService;
    static Entitas.IMatcher<StateEntity> _matcherTrophiesVault;
    static Entitas.IMatcher<StateEntity> _matcherTutorialService;
    static Entitas.IMatcher<StateEntity> _matcherTutorialSettings;
    static Entitas.IMatcher<StateEntity> _matcherUser;
    static Entitas.IMatcher<StateEntity> _matcherUserControllerLost;
    static Entitas.IMatcher<StateEntity> _matcherUserPlayerData;
    static Entitas.IMatcher<StateEntity> _matcherUserPlayerStartingData;
    static Entitas.IMatcher<StateEntity> _matcherUsersSettings;
    static Entitas.IMatcher<StateEntity> _matcherVibrationService;
    /// <summary>
    /// The fields are declared in ordinal name order, where uppercase letters sort before
    /// lowercase, which is why PlayerWeaponsCatalog comes before PlayersFightSettings. Declaration
    /// order has no effect on which index a matcher uses or on when it is built.
    /// </summary>
    static Entitas.IMatcher<StateEntity> _matcherWeaponsService;

    /// <summary>
    /// The first read builds an all-of matcher over component index 0 and stores it. Every later
    /// read returns that same object, so two reads compare equal by reference as well as by value.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> AchievementSettings {
        get {
            // The null check makes creation happen once. Later reads return the same instance, so
            // groups keyed by this matcher are shared instead of rebuilt. The check is not locked,
            // so matchers are meant to be read from a single thread.
            if (_matcherAchievementSettings == null) {
                // The cast to the concrete Matcher type is needed only to reach the componentNames
                // field, which the IMatcher interface does not expose.
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(0);
                // Gives the matcher component names so its string form is readable in logs and
                // debugging. The names array is shared with the lookup, not copied.
                matcher.componentNames = StateComponentsLookup.componentNames;
                // The field is assigned only after componentNames is set, so a cached matcher
                // always carries its names.
                _matcherAchievementSettings = matcher;
            }

            // Nothing in the class assigns null back to the field. After the first successful
            // read, this getter only does the null test and this return.
            return _matcherAchievementSettings;
        }
    }

    /// <summary>
    /// From here on, each property takes its index from the StateComponentsLookup member of the
    /// same name instead of a number written in the getter. The matcher uses whatever value that
    /// member holds when the property is first read.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> AchievementsService {
        get {
            if (_matcherAchievementsService == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.AchievementsService);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherAchievementsService = matcher;
            }

            return _matcherAchievementsService;
        }
    }

    /// <summary>
    /// Matches every state entity that has the ActiveBoosts component, whatever else it carries.
    /// Nothing here makes the component unique, so a group built from this matcher can hold zero,
    /// one or many entities.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> ActiveBoosts {
        get {
            if (_matcherActiveBoosts == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.ActiveBoosts);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherActiveBoosts = matcher;
            }

            return _matcherActiveBoosts;
        }
    }

    /// <summary>
    /// The getter hands out IMatcher, which has no AnyOf or NoneOf methods. In Entitas, those
    /// chained calls change the matcher they are called on and return it. Casting this shared
    /// instance and chaining onto it would therefore alter it for every other reader and for any
    /// group already keyed by it. Combined queries are built with the static helpers at the end of
    /// the class, which start from a new matcher.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> AnalyticsService {
        get {
            if (_matcherAnalyticsService == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.AnalyticsService);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherAnalyticsService = matcher;
            }

            return _matcherAnalyticsService;
        }
    }

    /// <summary>
    /// After the first read, this getter only compares a field with null and returns it, so calling
    /// it in per-frame code allocates nothing.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> AudioSettings {
        get {
            if (_matcherAudioSettings == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.AudioSettings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherAudioSettings = matcher;
            }

            return _matcherAudioSettings;
        }
    }

    /// <summary>
    /// An entity matches as soon as it holds the BoostSettings component. The component's data is
    /// not inspected, so an entity whose BoostSettings values are all defaults still matches.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> BoostSettings {
        get {
            if (_matcherBoostSettings == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.BoostSettings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherBoostSettings = matcher;
            }

            return _matcherBoostSettings;
        }
    }

    /// <summary>
    /// The matcher carries exactly one index, which is what the AllOf and AnyOf overloads taking
    /// matchers require. Entitas throws there if an argument has zero or several indices, so every
    /// cached property here is a valid argument.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> BuffsSettings {
        get {
            if (_matcherBuffsSettings == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.BuffsSettings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherBuffsSettings = matcher;
            }

            return _matcherBuffsSettings;
        }
    }

    /// <summary>
    /// Because componentNames is set before the field is published, this matcher's string form
    /// shows the component name instead of a bare number. Matchers made by the int-based helpers
    /// below lack those names.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> CameraSettings {
        get {
            if (_matcherCameraSettings == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.CameraSettings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherCameraSettings = matcher;
            }

            return _matcherCameraSettings;
        }
    }

    /// <summary>
    /// Built only on first read. If no code ever reads this property, no matcher for the
    /// CharacterClassesCatalog index is created at all.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> CharacterClassesCatalog {
        get {
            if (_matcherCharacterClassesCatalog == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.CharacterClassesCatalog);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherCharacterClassesCatalog = matcher;
            }

            return _matcherCharacterClassesCatalog;
        }
    }

    /// <summary>
    /// Matching is on presence alone. Adding the CoroutineProcessor component to an entity makes it
    /// match, removing the component makes it stop, and no other condition applies.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> CoroutineProcessor {
        get {
            if (_matcherCoroutineProcessor == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.CoroutineProcessor);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherCoroutineProcessor = matcher;
            }

            return _matcherCoroutineProcessor;
        }
    }

    /// <summary>
    /// To leave destroyed entities out of another query, combine at the call site. For example,
    /// AllOf(Run).NoneOf(Destroyed) through the helpers below builds a new matcher and leaves both
    /// cached ones untouched.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                // Destroyed is matched like any other component at index 10. Nothing here excludes
                // destroyed entities from the other matchers, so that filtering has to be done by
                // combining matchers.
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.Destroyed);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    /// <summary>
    /// EnemiesCatalog and EnemiesSettings are separate matchers over separate lookup entries. An
    /// entity holding only one of the two components matches only that component's matcher.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> EnemiesCatalog {
        get {
            if (_matcherEnemiesCatalog == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EnemiesCatalog);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEnemiesCatalog = matcher;
            }

            return _matcherEnemiesCatalog;
        }
    }

    /// <summary>
    /// To require both enemy components on one entity, AllOf(EnemiesCatalog, EnemiesSettings)
    /// builds a new matcher over both indices. The two cached single-index matchers stay as they
    /// are.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> EnemiesSettings {
        get {
            if (_matcherEnemiesSettings == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.EnemiesSettings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherEnemiesSettings = matcher;
            }

            return _matcherEnemiesSettings;
        }
    }

    /// <summary>
    /// FameService, FameSettings and FameVault each cache their own matcher. AnyOf(FameService,
    /// FameSettings, FameVault) selects entities holding any of the three, and it allocates a fresh
    /// matcher on every call.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> FameService {
        get {
            if (_matcherFameService == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.FameService);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherFameService = matcher;
            }

            return _matcherFameService;
        }
    }

    public static Entitas.IMatcher<StateEntity> FameSettings {
        get {
            if (_matcherFameSettings == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.FameSettings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherFameSettings = matcher;
            }

            return _matcherFameSettings;
        }
    }

    public static Entitas.IMatcher<StateEntity> FameVault {
        get {
            if (_matcherFameVault == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.FameVault);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherFameVault = matcher;
            }

            return _matcherFameVault;
        }
    }

    /// <summary>
    /// This matcher does not select entities holding GameSettingsService or Settings, even though
    /// the names overlap. Each property here selects only its own component.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> GameGeneralSettings {
        get {
            if (_matcherGameGeneralSettings == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.GameGeneralSettings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherGameGeneralSettings = matcher;
            }

            return _matcherGameGeneralSettings;
        }
    }

    /// <summary>
    /// The matcher is built from StateComponentsLookup.GameSettingsService alone. An entity that
    /// holds GameGeneralSettings but not this component does not match.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> GameSettingsService {
        get {
            if (_matcherGameSettingsService == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.GameSettingsService);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherGameSettingsService = matcher;
            }

            return _matcherGameSettingsService;
        }
    }

    /// <summary>
    /// The matcher keeps the array reference that StateComponentsLookup.componentNames held at
    /// first read. If that field were later pointed at a different array, this cached matcher would
    /// keep using the old one.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> GameState {
        get {
            if (_matcherGameState == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.GameState);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherGameState = matcher;
            }

            return _matcherGameState;
        }
    }

    /// <summary>
    /// The AllOf call, the cast and the naming all happen inside the getter on first read. There is
    /// no separate set-up step to call before reading the property.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> HeightSettings {
        get {
            if (_matcherHeightSettings == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.HeightSettings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherHeightSettings = matcher;
            }

            return _matcherHeightSettings;
        }
    }

    /// <summary>
    /// Entitas compares matchers by their index sets, not by reference. A fresh
    /// AllOf(StateComponentsLookup.Id) built through the helper below is therefore equal to this
    /// cached one and selects the same entities. The cache saves the allocation and the naming
    /// step; it does not change the result.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> Id {
        get {
            if (_matcherId == null) {
                // Id at index 20 is a plain single-component matcher. Using it alone selects every
                // state entity that has an id, not one particular entity.
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.Id);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherId = matcher;
            }

            return _matcherId;
        }
    }

    /// <summary>
    /// The matcher's string form looks up names in the shared array by component index. It
    /// therefore prints whatever name sits at the IndicatorsSettings position of that array.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> IndicatorsSettings {
        get {
            if (_matcherIndicatorsSettings == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.IndicatorsSettings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherIndicatorsSettings = matcher;
            }

            return _matcherIndicatorsSettings;
        }
    }

    /// <summary>
    /// Selects every entity holding ItemUnlocked, whether there are none or many. Counting them or
    /// picking one particular item has to be done on the resulting group or entities.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> ItemUnlocked {
        get {
            if (_matcherItemUnlocked == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.ItemUnlocked);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherItemUnlocked = matcher;
            }

            return _matcherItemUnlocked;
        }
    }

    public static Entitas.IMatcher<StateEntity> LevelsCatalog {
        get {
            if (_matcherLevelsCatalog == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.LevelsCatalog);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherLevelsCatalog = matcher;
            }

            return _matcherLevelsCatalog;
        }
    }

    public static Entitas.IMatcher<StateEntity> LevelsCurrentLevelIndex {
        get {
            if (_matcherLevelsCurrentLevelIndex == null) {
                // LevelsCurrentLevelIndex has its own index, 24, separate from LevelsCatalog (23)
                // and LevelsService (25). Each of these selects a different component.
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.LevelsCurrentLevelIndex);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherLevelsCurrentLevelIndex = matcher;
            }

            return _matcherLevelsCurrentLevelIndex;
        }
    }

    /// <summary>
    /// AllOf(LevelsService, LevelsCurrentLevelIndex) selects only entities holding both components.
    /// This matcher alone also accepts an entity that has LevelsService and nothing else.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> LevelsService {
        get {
            if (_matcherLevelsService == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.LevelsService);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherLevelsService = matcher;
            }

            return _matcherLevelsService;
        }
    }

    /// <summary>
    /// Matches whether or not the entity also holds FameVault, PerkCoinsVault or TrophiesVault.
    /// Each of those components has its own cached matcher.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> LikeVault {
        get {
            if (_matcherLikeVault == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.LikeVault);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherLikeVault = matcher;
            }

            return _matcherLikeVault;
        }
    }

    public static Entitas.IMatcher<StateEntity> LoadSceneRequest {
        get {
            if (_matcherLoadSceneRequest == null) {
                // LoadSceneRequest, RunQuickRestartRequest (46) and ShowTutorialDialogueRequest
                // (52) are matched the same way as the long-lived data components. Whether a
                // request is consumed or removed is decided elsewhere, not by the matcher.
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.LoadSceneRequest);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherLoadSceneRequest = matcher;
            }

            return _matcherLoadSceneRequest;
        }
    }

    /// <summary>
    /// Matching depends on the LobbySettings component being attached, not on any value stored
    /// inside it.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> LobbySettings {
        get {
            if (_matcherLobbySettings == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.LobbySettings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherLobbySettings = matcher;
            }

            return _matcherLobbySettings;
        }
    }

    /// <summary>
    /// A matcher only tests which components an entity holds at the moment it is asked. Whether
    /// code reacts to NewItemsChanged being added or removed depends on the collector or group
    /// built from this matcher, not on the property.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> NewItemsChanged {
        get {
            if (_matcherNewItemsChanged == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.NewItemsChanged);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherNewItemsChanged = matcher;
            }

            return _matcherNewItemsChanged;
        }
    }

    /// <summary>
    /// Only the presence of Pause is checked. An entity that holds Pause and Destroyed together
    /// still matches.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> Pause {
        get {
            if (_matcherPause == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.Pause);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherPause = matcher;
            }

            return _matcherPause;
        }
    }

    /// <summary>
    /// PerkCoinsService and PerkCoinsVault, and likewise PerksCatalog and PerksService, are four
    /// distinct indices. None of these matchers implies another.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> PerkCoinsService {
        get {
            if (_matcherPerkCoinsService == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.PerkCoinsService);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherPerkCoinsService = matcher;
            }

            return _matcherPerkCoinsService;
        }
    }

    public static Entitas.IMatcher<StateEntity> PerkCoinsVault {
        get {
            if (_matcherPerkCoinsVault == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.PerkCoinsVault);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherPerkCoinsVault = matcher;
            }

            return _matcherPerkCoinsVault;
        }
    }

    public static Entitas.IMatcher<StateEntity> PerksCatalog {
        get {
            if (_matcherPerksCatalog == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.PerksCatalog);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherPerksCatalog = matcher;
            }

            return _matcherPerksCatalog;
        }
    }

    public static Entitas.IMatcher<StateEntity> PerksService {
        get {
            if (_matcherPerksService == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.PerksService);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherPerksService = matcher;
            }

            return _matcherPerksService;
        }
    }

    /// <summary>
    /// PlayerSettings, PlayerWeaponsCatalog and PlayersFightSettings differ only slightly in
    /// spelling, so a copy-and-edit slip between them still compiles and runs. The field, the
    /// lookup member and the property must all carry the same name.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> PlayerSettings {
        get {
            if (_matcherPlayerSettings == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.PlayerSettings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherPlayerSettings = matcher;
            }

            return _matcherPlayerSettings;
        }
    }

    public static Entitas.IMatcher<StateEntity> PlayerWeaponsCatalog {
        get {
            if (_matcherPlayerWeaponsCatalog == null) {
                // Index 37 sits after PlayersFightSettings' 36, so the numbers here do not follow
                // the alphabetical order of the properties. Each property must use exactly the
                // index of its own component in StateComponentsLookup. Swapping this with 526
                // would quietly make each matcher select entities carrying the other component,
                // with no error.
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.PlayerWeaponsCatalog);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherPlayerWeaponsCatalog = matcher;
            }

            return _matcherPlayerWeaponsCatalog;
        }
    }

    public static Entitas.IMatcher<StateEntity> PlayersFightSettings {
        get {
            if (_matcherPlayersFightSettings == null) {
                // Index 36 belongs to this component, even though the property is declared after
                // PlayerWeaponsCatalog (37). Keep these two in step with StateComponentsLookup
                // rather than with declaration order.
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.PlayersFightSettings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherPlayersFightSettings = matcher;
            }

            return _matcherPlayersFightSettings;
        }
    }

    /// <summary>
    /// RoomLayoutsCatalog, RoomPrizesSettings and RoomsSettings each select their own component.
    /// RunRoomPools, further down, is yet another separate index.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> RoomLayoutsCatalog {
        get {
            if (_matcherRoomLayoutsCatalog == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.RoomLayoutsCatalog);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherRoomLayoutsCatalog = matcher;
            }

            return _matcherRoomLayoutsCatalog;
        }
    }

    public static Entitas.IMatcher<StateEntity> RoomPrizesSettings {
        get {
            if (_matcherRoomPrizesSettings == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.RoomPrizesSettings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherRoomPrizesSettings = matcher;
            }

            return _matcherRoomPrizesSettings;
        }
    }

    public static Entitas.IMatcher<StateEntity> RoomsSettings {
        get {
            if (_matcherRoomsSettings == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.RoomsSettings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherRoomsSettings = matcher;
            }

            return _matcherRoomsSettings;
        }
    }

    public static Entitas.IMatcher<StateEntity> Run {
        get {
            if (_matcherRun == null) {
                // Run (41) and the Run-prefixed components from 42 to 48 are separate components.
                // Matching Run does not require RunMap, RunStats and so on. Combine them with
                // AllOf when an entity must hold several.
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.Run);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherRun = matcher;
            }

            return _matcherRun;
        }
    }

    /// <summary>
    /// To require a run together with its current map node, use AllOf(Run, RunCurrentMapNode). This
    /// cached matcher alone also accepts an entity that has RunCurrentMapNode without Run.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> RunCurrentMapNode {
        get {
            if (_matcherRunCurrentMapNode == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.RunCurrentMapNode);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherRunCurrentMapNode = matcher;
            }

            return _matcherRunCurrentMapNode;
        }
    }

    /// <summary>
    /// RunFame is distinct from FameVault and FameService. An entity is never selected by one of
    /// these matchers only because it holds another of the components.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> RunFame {
        get {
            if (_matcherRunFame == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.RunFame);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherRunFame = matcher;
            }

            return _matcherRunFame;
        }
    }

    /// <summary>
    /// An entity that gains RunFinished starts matching here at once. It keeps matching Run as well
    /// until Run is removed, since neither matcher excludes the other.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> RunFinished {
        get {
            if (_matcherRunFinished == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.RunFinished);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherRunFinished = matcher;
            }

            return _matcherRunFinished;
        }
    }

    /// <summary>
    /// RunMap and RunCurrentMapNode give two separate matchers. When either component is enough,
    /// they can be joined with AnyOf.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> RunMap {
        get {
            if (_matcherRunMap == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.RunMap);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherRunMap = matcher;
            }

            return _matcherRunMap;
        }
    }

    public static Entitas.IMatcher<StateEntity> RunQuickRestartRequest {
        get {
            if (_matcherRunQuickRestartRequest == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.RunQuickRestartRequest);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherRunQuickRestartRequest = matcher;
            }

            return _matcherRunQuickRestartRequest;
        }
    }

    public static Entitas.IMatcher<StateEntity> RunRoomPools {
        get {
            if (_matcherRunRoomPools == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.RunRoomPools);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherRunRoomPools = matcher;
            }

            return _matcherRunRoomPools;
        }
    }

    /// <summary>
    /// AllOf(Run, RunStats, RunFinished) selects only entities holding all three at once. The
    /// single-component matcher here applies no such pairing.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> RunStats {
        get {
            if (_matcherRunStats == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.RunStats);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherRunStats = matcher;
            }

            return _matcherRunStats;
        }
    }

    /// <summary>
    /// SceneReady is a separate index from LoadSceneRequest. Selecting entities that hold
    /// LoadSceneRequest but not SceneReady takes AllOf(LoadSceneRequest).NoneOf(SceneReady), built
    /// through the helpers below.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> SceneReady {
        get {
            if (_matcherSceneReady == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.SceneReady);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherSceneReady = matcher;
            }

            return _matcherSceneReady;
        }
    }

    public static Entitas.IMatcher<StateEntity> Settings {
        get {
            if (_matcherSettings == null) {
                // Settings at index 50 is its own component, distinct from the many specific
                // *Settings components listed here.
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.Settings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherSettings = matcher;
            }

            return _matcherSettings;
        }
    }

    public static Entitas.IMatcher<StateEntity> ShopSettings {
        get {
            if (_matcherShopSettings == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.ShopSettings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherShopSettings = matcher;
            }

            return _matcherShopSettings;
        }
    }

    /// <summary>
    /// The index is unrelated to TutorialService and TutorialSettings. Sharing a word in the names
    /// creates no link between their matchers.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> ShowTutorialDialogueRequest {
        get {
            if (_matcherShowTutorialDialogueRequest == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.ShowTutorialDialogueRequest);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherShowTutorialDialogueRequest = matcher;
            }

            return _matcherShowTutorialDialogueRequest;
        }
    }

    /// <summary>
    /// SpecialsCatalog and SpecialsService follow the same pattern as the other Catalog and Service
    /// pairs. Each member of the pair owns its own field and its own index.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> SpecialsCatalog {
        get {
            if (_matcherSpecialsCatalog == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.SpecialsCatalog);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherSpecialsCatalog = matcher;
            }

            return _matcherSpecialsCatalog;
        }
    }

    public static Entitas.IMatcher<StateEntity> SpecialsService {
        get {
            if (_matcherSpecialsService == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.SpecialsService);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherSpecialsService = matcher;
            }

            return _matcherSpecialsService;
        }
    }

    /// <summary>
    /// SponsorsCatalog, SponsorsService and SponsorsTiers are three separate indices. AnyOf over
    /// all three matches an entity holding even one of them.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> SponsorsCatalog {
        get {
            if (_matcherSponsorsCatalog == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.SponsorsCatalog);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherSponsorsCatalog = matcher;
            }

            return _matcherSponsorsCatalog;
        }
    }

    public static Entitas.IMatcher<StateEntity> SponsorsService {
        get {
            if (_matcherSponsorsService == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.SponsorsService);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherSponsorsService = matcher;
            }

            return _matcherSponsorsService;
        }
    }

    public static Entitas.IMatcher<StateEntity> SponsorsTiers {
        get {
            if (_matcherSponsorsTiers == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.SponsorsTiers);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherSponsorsTiers = matcher;
            }

            return _matcherSponsorsTiers;
        }
    }

    /// <summary>
    /// Like every getter here, this one has no try or catch. If the AllOf call or the cast throws,
    /// the field stays null and the next read tries again.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> Storage {
        get {
            if (_matcherStorage == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.Storage);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherStorage = matcher;
            }

            return _matcherStorage;
        }
    }

    public static Entitas.IMatcher<StateEntity> SurfacesSettings {
        get {
            if (_matcherSurfacesSettings == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.SurfacesSettings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherSurfacesSettings = matcher;
            }

            return _matcherSurfacesSettings;
        }
    }

    public static Entitas.IMatcher<StateEntity> TrophiesService {
        get {
            if (_matcherTrophiesService == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.TrophiesService);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherTrophiesService = matcher;
            }

            return _matcherTrophiesService;
        }
    }

    /// <summary>
    /// TrophiesVault and TrophiesService are separate cached matchers. Passing both to AnyOf
    /// accepts an entity that holds either one.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> TrophiesVault {
        get {
            if (_matcherTrophiesVault == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.TrophiesVault);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherTrophiesVault = matcher;
            }

            return _matcherTrophiesVault;
        }
    }

    public static Entitas.IMatcher<StateEntity> TutorialService {
        get {
            if (_matcherTutorialService == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.TutorialService);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherTutorialService = matcher;
            }

            return _matcherTutorialService;
        }
    }

    public static Entitas.IMatcher<StateEntity> TutorialSettings {
        get {
            if (_matcherTutorialSettings == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.TutorialSettings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherTutorialSettings = matcher;
            }

            return _matcherTutorialSettings;
        }
    }

    public static Entitas.IMatcher<StateEntity> User {
        get {
            if (_matcherUser == null) {
                // User (64) and UserControllerLost, UserPlayerData and UserPlayerStartingData (65
                // to 67) each have their own index. For example, AllOf(User, UserPlayerData)
                // matches only users that already carry player data.
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.User);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherUser = matcher;
            }

            return _matcherUser;
        }
    }

    /// <summary>
    /// Selects entities holding UserControllerLost whether or not they also hold User. AllOf(User,
    /// UserControllerLost) narrows the result to entities that carry both components.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> UserControllerLost {
        get {
            if (_matcherUserControllerLost == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.UserControllerLost);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherUserControllerLost = matcher;
            }

            return _matcherUserControllerLost;
        }
    }

    /// <summary>
    /// Matches entities holding UserPlayerData with or without UserPlayerStartingData, which is a
    /// different index. AllOf over both narrows the result to entities holding the two together.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> UserPlayerData {
        get {
            if (_matcherUserPlayerData == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.UserPlayerData);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherUserPlayerData = matcher;
            }

            return _matcherUserPlayerData;
        }
    }

    public static Entitas.IMatcher<StateEntity> UserPlayerStartingData {
        get {
            if (_matcherUserPlayerStartingData == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.UserPlayerStartingData);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherUserPlayerStartingData = matcher;
            }

            return _matcherUserPlayerStartingData;
        }
    }

    /// <summary>
    /// UsersSettings is its own index. Matching it says nothing about whether the entity holds User
    /// or any User-prefixed component.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> UsersSettings {
        get {
            if (_matcherUsersSettings == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.UsersSettings);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherUsersSettings = matcher;
            }

            return _matcherUsersSettings;
        }
    }

    public static Entitas.IMatcher<StateEntity> VibrationService {
        get {
            if (_matcherVibrationService == null) {
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.VibrationService);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherVibrationService = matcher;
            }

            return _matcherVibrationService;
        }
    }

    /// <summary>
    /// WeaponsService and PlayerWeaponsCatalog are separate indices, and neither matcher requires
    /// the other.
    /// </summary>
    public static Entitas.IMatcher<StateEntity> WeaponsService {
        get {
            if (_matcherWeaponsService == null) {
                // Index 70 is the highest used here, so the component lookup must hold at least 71
                // entries for these matchers to be valid.
                var matcher = (Entitas.Matcher<StateEntity>)Entitas.Matcher<StateEntity>.AllOf(StateComponentsLookup.WeaponsService);
                matcher.componentNames = StateComponentsLookup.componentNames;
                _matcherWeaponsService = matcher;
            }

            // This is the last cached property. The helpers below always create and return a new
            // matcher, so none of them returns a cached instance, and the cached matchers passed
            // to them are only read.
            return _matcherWeaponsService;
        }
    }

    /// <summary>
    /// Builds a new, uncached all-of matcher from raw component indices on every call. Nothing here
    /// sets componentNames on the result, so when the matcher is printed it shows bare indices
    /// rather than names. Callers that run this every frame pay for a fresh matcher each time and
    /// should keep the result themselves.
    /// </summary>
    public static Entitas.IAllOfMatcher<StateEntity> AllOf(params int[] indices) {
        // Entitas drops repeated indices and sorts the rest. For example, AllOf(5, 2, 5) becomes a
        // matcher over 2 and 5 that compares equal to AllOf(2, 5). The result can be chained with
        // AnyOf or NoneOf, which change and return this same new matcher; since no other code
        // holds it, chaining here is how combined queries are built.
        return Entitas.Matcher<StateEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines the single-component matchers above into one that requires every listed component.
    /// Entitas merges the matchers' indices, so each argument is expected to stand for exactly one
    /// component. The cached properties in this class all qualify. Duplicate matchers collapse to
    /// the same index, so listing one twice adds nothing.
    /// </summary>
    public static Entitas.IAllOfMatcher<StateEntity> AllOf(params Entitas.IMatcher<StateEntity>[] matchers) {
        // Entitas takes the single index from each argument and merges them. An argument with zero
        // or several indices makes Entitas throw a MatcherException instead of flattening it. So
        // AllOf(AllOf(Run, RunMap), RunStats) fails, while AllOf(Run, RunMap, RunStats) works. The
        // new matcher takes its component names from the argument matchers, so passing cached
        // properties keeps its string form readable.
        return Entitas.Matcher<StateEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Like AllOf(int[]), this builds a fresh matcher each call. It matches an entity holding at
    /// least one of the given component indices, and it carries no componentNames.
    /// </summary>
    public static Entitas.IAnyOfMatcher<StateEntity> AnyOf(params int[] indices) {
        // AnyOf(3, 7) matches an entity holding index 3, index 7 or both, and repeated indices are
        // dropped as in AllOf. NoneOf can be chained onto the result, because this call returns a
        // new matcher that no other code holds.
        return Entitas.Matcher<StateEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Accepts any of the cached single-component matchers. For example, AnyOf(Pause, RunFinished)
    /// matches an entity with either component. As with AllOf, each argument should cover exactly
    /// one index.
    /// </summary>
    public static Entitas.IAnyOfMatcher<StateEntity> AnyOf(params Entitas.IMatcher<StateEntity>[] matchers) {
        // The returned matcher is new on every call, even when every argument is a cached
        // property. A system that needs it repeatedly should build it once and keep it. An
        // argument carrying two indices, such as one made by the AllOf helpers, throws here just
        // as it does in AllOf.
        return Entitas.Matcher<StateEntity>.AnyOf(matchers);
    }
}
