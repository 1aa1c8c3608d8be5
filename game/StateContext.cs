/*
 * Gives each unique component of the state context a trio of accessors: an entity getter that asks
 * the component's group for its one entity, a component getter, and a has check. Value components
 * such as services, vaults, stats and pools are created with Set, updated with Replace and dropped
 * with Remove. Pause, Run, SceneReady and Settings are data-free flags toggled through a bool
 * property. Uniqueness holds only because Set refuses a second entity and Replace reuses the
 * existing one. Adding one of these components to another entity by hand would make the
 * single-entity getters throw.
 */
using System.Collections.Generic;
using Velravex;

/// <summary>
/// Context for state entities, which outlive scene changes. Components marked Unique get
/// single-entity accessors here; each lives on its own entity created by Set or by the flag setter.
/// </summary>
public sealed partial class StateContext : Entitas.Context<StateEntity> {

    /// <summary>
    /// Component count, names and types come from StateComponentsLookup, so component indices line
    /// up with StateMatcher. Creation indices start at 0, SafeAERC tracks which owner retains each
    /// entity, and the factory builds plain StateEntity objects. An entity created here gets an Id
    /// only when this context was built by Contexts, which hooks OnEntityCreated.
    /// </summary>
    public StateContext()
        : base(
            StateComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "State",
                StateComponentsLookup.componentNames,
                StateComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.SafeAERC(entity),
            () => new StateEntity()
        ) {
    }

    /// <summary>
    /// After the first call, GetGroup returns the cached group for this matcher. GetSingleEntity
    /// returns null when no entity matches and throws when more than one does.
    /// </summary>
    public StateEntity achievementsServiceEntity { get { return GetGroup(StateMatcher.AchievementsService).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the entity without a check. Reading this before SetAchievementsService throws
    /// NullReferenceException, so test hasAchievementsService first.
    /// </summary>
    public Velravex.AchievementsServiceComponent achievementsService { get { return achievementsServiceEntity.achievementsService; } }
    /// <summary>
    /// True exactly when one holder entity exists. It repeats the same group lookup as the entity
    /// getter.
    /// </summary>
    public bool hasAchievementsService { get { return achievementsServiceEntity != null; } }

    /// <summary>
    /// Creates a fresh holder entity. When Contexts built this context, the entity receives its Id
    /// at creation, before the component is added.
    /// </summary>
    public StateEntity SetAchievementsService(IAchievementsService newValue) {
        if (hasAchievementsService) {
            // A second Set is refused so the group can never hold two entities, which would make
            // every single-entity getter for this component throw.
            throw new Entitas.EntitasException("Could not set AchievementsService!\n" + this + " already has an entity with Velravex.AchievementsServiceComponent!",
                "You should check if the context already has a achievementsServiceEntity before setting it or use context.ReplaceAchievementsService().");
        }
        var entity = CreateEntity();
        entity.AddAchievementsService(newValue);
        return entity;
    }

    /// <summary>
    /// Works whether or not a holder exists: with none it delegates to Set, otherwise it swaps the
    /// component on the existing entity, keeping that entity and its Id.
    /// </summary>
    public void ReplaceAchievementsService(IAchievementsService newValue) {
        var entity = achievementsServiceEntity;
        if (entity == null) {
            entity = SetAchievementsService(newValue);
        } else {
            entity.ReplaceAchievementsService(newValue);
        }
    }

    /// <summary>
    /// Destroys the whole holder entity rather than removing one component. With no holder the
    /// getter yields null and this call throws.
    /// </summary>
    public void RemoveAchievementsService() {
        achievementsServiceEntity.Destroy();
    }

    /// <summary>
    /// This block repeats the achievements pattern with its own matcher; only the component and
    /// value types differ.
    /// </summary>
    public StateEntity analyticsServiceEntity { get { return GetGroup(StateMatcher.AnalyticsService).GetSingleEntity(); } }
    public Velravex.AnalyticsServiceComponent analyticsService { get { return analyticsServiceEntity.analyticsService; } }
    public bool hasAnalyticsService { get { return analyticsServiceEntity != null; } }

    /// <summary>
    /// Accepts the concrete AnalyticsService class, or a subclass, whereas the achievements entry
    /// takes an interface.
    /// </summary>
    public StateEntity SetAnalyticsService(AnalyticsService newValue) {
        if (hasAnalyticsService) {
            throw new Entitas.EntitasException("Could not set AnalyticsService!\n" + this + " already has an entity with Velravex.AnalyticsServiceComponent!",
                "You should check if the context already has a analyticsServiceEntity before setting it or use context.ReplaceAnalyticsService().");
        }
        var entity = CreateEntity();
        entity.AddAnalyticsService(newValue);
        return entity;
    }

    /// <summary>
    /// Repeated calls never raise the duplicate error; only the first call creates an entity.
    /// </summary>
    public void ReplaceAnalyticsService(AnalyticsService newValue) {
        var entity = analyticsServiceEntity;
        if (entity == null) {
            entity = SetAnalyticsService(newValue);
        } else {
            entity.ReplaceAnalyticsService(newValue);
        }
    }

    /// <summary>
    /// Afterwards analyticsService throws until Set or Replace runs again, and any new holder gets
    /// a new Id.
    /// </summary>
    public void RemoveAnalyticsService() {
        analyticsServiceEntity.Destroy();
    }

    public StateEntity cameraSettingsEntity { get { return GetGroup(StateMatcher.CameraSettings).GetSingleEntity(); } }
    /// <summary>
    /// Returns the wrapping component, not the CameraSettings object given to Set; the value sits
    /// inside that component.
    /// </summary>
    public Velravex.CameraSettingsComponent cameraSettings { get { return cameraSettingsEntity.cameraSettings; } }
    public bool hasCameraSettings { get { return cameraSettingsEntity != null; } }

    public StateEntity SetCameraSettings(CameraSettings newValue) {
        if (hasCameraSettings) {
            throw new Entitas.EntitasException("Could not set CameraSettings!\n" + this + " already has an entity with Velravex.CameraSettingsComponent!",
                "You should check if the context already has a cameraSettingsEntity before setting it or use context.ReplaceCameraSettings().");
        }
        var entity = CreateEntity();
        entity.AddCameraSettings(newValue);
        return entity;
    }

    /// <summary>
    /// For example, two ReplaceCameraSettings calls in a row leave one entity. The first call
    /// creates it and the second replaces its component in place.
    /// </summary>
    public void ReplaceCameraSettings(CameraSettings newValue) {
        var entity = cameraSettingsEntity;
        if (entity == null) {
            entity = SetCameraSettings(newValue);
        } else {
            entity.ReplaceCameraSettings(newValue);
        }
    }

    public void RemoveCameraSettings() {
        cameraSettingsEntity.Destroy();
    }

    /// <summary>
    /// Each read repeats the group lookup, so a caller reading the processor many times in one loop
    /// may keep the returned component in a local.
    /// </summary>
    public StateEntity coroutineProcessorEntity { get { return GetGroup(StateMatcher.CoroutineProcessor).GetSingleEntity(); } }
    public Velravex.CoroutineProcessorComponent coroutineProcessor { get { return coroutineProcessorEntity.coroutineProcessor; } }
    public bool hasCoroutineProcessor { get { return coroutineProcessorEntity != null; } }

    /// <summary>
    /// Holds one processor instance. Calling Set again instead of Replace while one exists throws
    /// and leaves the old one in place.
    /// </summary>
    public StateEntity SetCoroutineProcessor(CoroutineProcessor newValue) {
        if (hasCoroutineProcessor) {
            throw new Entitas.EntitasException("Could not set CoroutineProcessor!\n" + this + " already has an entity with Velravex.CoroutineProcessorComponent!",
                "You should check if the context already has a coroutineProcessorEntity before setting it or use context.ReplaceCoroutineProcessor().");
        }
        var entity = CreateEntity();
        entity.AddCoroutineProcessor(newValue);
        return entity;
    }

    public void ReplaceCoroutineProcessor(CoroutineProcessor newValue) {
        var entity = coroutineProcessorEntity;
        if (entity == null) {
            entity = SetCoroutineProcessor(newValue);
        } else {
            entity.ReplaceCoroutineProcessor(newValue);
        }
    }

    /// <summary>
    /// Destroying the holder leaves coroutineProcessor throwing and hasCoroutineProcessor false
    /// until a new one is set.
    /// </summary>
    public void RemoveCoroutineProcessor() {
        coroutineProcessorEntity.Destroy();
    }

    public StateEntity fameServiceEntity { get { return GetGroup(StateMatcher.FameService).GetSingleEntity(); } }
    /// <summary>
    /// Throws NullReferenceException when no FameService has been set; hasFameService guards it.
    /// </summary>
    public Velravex.FameServiceComponent fameService { get { return fameServiceEntity.fameService; } }
    public bool hasFameService { get { return fameServiceEntity != null; } }

    public StateEntity SetFameService(FameService newValue) {
        if (hasFameService) {
            throw new Entitas.EntitasException("Could not set FameService!\n" + this + " already has an entity with Velravex.FameServiceComponent!",
                "You should check if the context already has a fameServiceEntity before setting it or use context.ReplaceFameService().");
        }
        var entity = CreateEntity();
        entity.AddFameService(newValue);
        return entity;
    }

    /// <summary>
    /// Idempotent entry point for storing the service: safe to call at startup and again later to
    /// swap the instance.
    /// </summary>
    public void ReplaceFameService(FameService newValue) {
        var entity = fameServiceEntity;
        if (entity == null) {
            entity = SetFameService(newValue);
        } else {
            entity.ReplaceFameService(newValue);
        }
    }

    public void RemoveFameService() {
        fameServiceEntity.Destroy();
    }

    /// <summary>
    /// The vault stores a bare int inside its component, and the accessors expose that component.
    /// </summary>
    public StateEntity fameVaultEntity { get { return GetGroup(StateMatcher.FameVault).GetSingleEntity(); } }
    public Velravex.FameVaultComponent fameVault { get { return fameVaultEntity.fameVault; } }
    public bool hasFameVault { get { return fameVaultEntity != null; } }

    /// <summary>
    /// Throws even when the stored amount equals newValue; existence, not value, decides.
    /// </summary>
    public StateEntity SetFameVault(int newValue) {
        if (hasFameVault) {
            throw new Entitas.EntitasException("Could not set FameVault!\n" + this + " already has an entity with Velravex.FameVaultComponent!",
                "You should check if the context already has a fameVaultEntity before setting it or use context.ReplaceFameVault().");
        }
        var entity = CreateEntity();
        entity.AddFameVault(newValue);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceFameVault(40) with no vault creates one entity holding 40. A later
    /// ReplaceFameVault(55) keeps that entity and changes the stored amount to 55.
    /// </summary>
    public void ReplaceFameVault(int newValue) {
        var entity = fameVaultEntity;
        if (entity == null) {
            entity = SetFameVault(newValue);
        } else {
            entity.ReplaceFameVault(newValue);
        }
    }

    /// <summary>
    /// The stored amount is lost with the entity. A later Replace starts a new entity with a new
    /// Id.
    /// </summary>
    public void RemoveFameVault() {
        fameVaultEntity.Destroy();
    }

    public StateEntity gameSettingsServiceEntity { get { return GetGroup(StateMatcher.GameSettingsService).GetSingleEntity(); } }
    public Velravex.GameSettingsServiceComponent gameSettingsService { get { return gameSettingsServiceEntity.gameSettingsService; } }
    /// <summary>
    /// Only reports whether a holder exists; it says nothing about the state of the service inside.
    /// </summary>
    public bool hasGameSettingsService { get { return gameSettingsServiceEntity != null; } }

    public StateEntity SetGameSettingsService(GameSettingsService newValue) {
        if (hasGameSettingsService) {
            throw new Entitas.EntitasException("Could not set GameSettingsService!\n" + this + " already has an entity with Velravex.GameSettingsServiceComponent!",
                "You should check if the context already has a gameSettingsServiceEntity before setting it or use context.ReplaceGameSettingsService().");
        }
        var entity = CreateEntity();
        entity.AddGameSettingsService(newValue);
        return entity;
    }

    /// <summary>
    /// Swaps the service instance on the existing entity, so the entity reference held by other
    /// code stays valid.
    /// </summary>
    public void ReplaceGameSettingsService(GameSettingsService newValue) {
        var entity = gameSettingsServiceEntity;
        if (entity == null) {
            entity = SetGameSettingsService(newValue);
        } else {
            entity.ReplaceGameSettingsService(newValue);
        }
    }

    public void RemoveGameSettingsService() {
        gameSettingsServiceEntity.Destroy();
    }

    public StateEntity gameStateEntity { get { return GetGroup(StateMatcher.GameState).GetSingleEntity(); } }
    public Velravex.GameStateComponent gameState { get { return gameStateEntity.gameState; } }
    /// <summary>
    /// Tells whether any game state is stored, not which one; read gameState for the value.
    /// </summary>
    public bool hasGameState { get { return gameStateEntity != null; } }

    public StateEntity SetGameState(GameState newValue) {
        if (hasGameState) {
            throw new Entitas.EntitasException("Could not set GameState!\n" + this + " already has an entity with Velravex.GameStateComponent!",
                "You should check if the context already has a gameStateEntity before setting it or use context.ReplaceGameState().");
        }
        var entity = CreateEntity();
        entity.AddGameState(newValue);
        return entity;
    }

    /// <summary>
    /// The usual way to move between game states, since Set fails once a state exists.
    /// </summary>
    public void ReplaceGameState(GameState newValue) {
        var entity = gameStateEntity;
        if (entity == null) {
            entity = SetGameState(newValue);
        } else {
            entity.ReplaceGameState(newValue);
        }
    }

    public void RemoveGameState() {
        gameStateEntity.Destroy();
    }

    public StateEntity levelsCurrentLevelIndexEntity { get { return GetGroup(StateMatcher.LevelsCurrentLevelIndex).GetSingleEntity(); } }
    public Velravex.LevelsCurrentLevelIndexComponent levelsCurrentLevelIndex { get { return levelsCurrentLevelIndexEntity.levelsCurrentLevelIndex; } }
    /// <summary>
    /// A stored index of 0 still counts as present. Absence is signalled only by this being false,
    /// never by the value.
    /// </summary>
    public bool hasLevelsCurrentLevelIndex { get { return levelsCurrentLevelIndexEntity != null; } }

    public StateEntity SetLevelsCurrentLevelIndex(int newValue) {
        if (hasLevelsCurrentLevelIndex) {
            throw new Entitas.EntitasException("Could not set LevelsCurrentLevelIndex!\n" + this + " already has an entity with Velravex.LevelsCurrentLevelIndexComponent!",
                "You should check if the context already has a levelsCurrentLevelIndexEntity before setting it or use context.ReplaceLevelsCurrentLevelIndex().");
        }
        var entity = CreateEntity();
        entity.AddLevelsCurrentLevelIndex(newValue);
        return entity;
    }

    /// <summary>
    /// Example: with index 2 stored, ReplaceLevelsCurrentLevelIndex(3) updates the same entity, and
    /// nothing checks that the new index is in range.
    /// </summary>
    public void ReplaceLevelsCurrentLevelIndex(int newValue) {
        var entity = levelsCurrentLevelIndexEntity;
        if (entity == null) {
            entity = SetLevelsCurrentLevelIndex(newValue);
        } else {
            entity.ReplaceLevelsCurrentLevelIndex(newValue);
        }
    }

    /// <summary>
    /// Throws if no index was ever set, because the entity getter returns null.
    /// </summary>
    public void RemoveLevelsCurrentLevelIndex() {
        levelsCurrentLevelIndexEntity.Destroy();
    }

    public StateEntity levelsServiceEntity { get { return GetGroup(StateMatcher.LevelsService).GetSingleEntity(); } }
    public Velravex.LevelsServiceComponent levelsService { get { return levelsServiceEntity.levelsService; } }
    public bool hasLevelsService { get { return levelsServiceEntity != null; } }

    /// <summary>
    /// Creates the holder for the levels service; a duplicate Set throws instead of replacing it.
    /// </summary>
    public StateEntity SetLevelsService(LevelsService newValue) {
        if (hasLevelsService) {
            throw new Entitas.EntitasException("Could not set LevelsService!\n" + this + " already has an entity with Velravex.LevelsServiceComponent!",
                "You should check if the context already has a levelsServiceEntity before setting it or use context.ReplaceLevelsService().");
        }
        var entity = CreateEntity();
        entity.AddLevelsService(newValue);
        return entity;
    }

    public void ReplaceLevelsService(LevelsService newValue) {
        var entity = levelsServiceEntity;
        if (entity == null) {
            entity = SetLevelsService(newValue);
        } else {
            entity.ReplaceLevelsService(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder together with the Id it got at creation.
    /// </summary>
    public void RemoveLevelsService() {
        levelsServiceEntity.Destroy();
    }

    public StateEntity likeVaultEntity { get { return GetGroup(StateMatcher.LikeVault).GetSingleEntity(); } }
    public Velravex.LikeVaultComponent likeVault { get { return likeVaultEntity.likeVault; } }
    /// <summary>
    /// True once any like count is stored, including 0.
    /// </summary>
    public bool hasLikeVault { get { return likeVaultEntity != null; } }

    public StateEntity SetLikeVault(int newValue) {
        if (hasLikeVault) {
            throw new Entitas.EntitasException("Could not set LikeVault!\n" + this + " already has an entity with Velravex.LikeVaultComponent!",
                "You should check if the context already has a likeVaultEntity before setting it or use context.ReplaceLikeVault().");
        }
        var entity = CreateEntity();
        entity.AddLikeVault(newValue);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceLikeVault(10) followed by ReplaceLikeVault(7) leaves one entity holding 7.
    /// The value is overwritten, not added to.
    /// </summary>
    public void ReplaceLikeVault(int newValue) {
        var entity = likeVaultEntity;
        if (entity == null) {
            entity = SetLikeVault(newValue);
        } else {
            entity.ReplaceLikeVault(newValue);
        }
    }

    public void RemoveLikeVault() {
        likeVaultEntity.Destroy();
    }

    /// <summary>
    /// Flag with no data: pause is on exactly while a Pause entity exists.
    /// </summary>
    public StateEntity pauseEntity { get { return GetGroup(StateMatcher.Pause).GetSingleEntity(); } }
    public bool isPause {
        get { return pauseEntity != null; }
        // Acts only when the requested value differs from the current one. Setting true twice
        // creates a single entity, and setting false with no entity does nothing.
        set {
            var entity = pauseEntity;
            if (value != (entity != null)) {
                if (value) {
                    // Setting the new entity's flag adds the Pause component, which puts it into
                    // the group that pauseEntity reads.
                    CreateEntity().isPause = true;
                } else {
                    // Clearing destroys the flag entity itself, including its Id, rather than
                    // leaving an empty entity.
                    entity.Destroy();
                }
            }
        }
    }

    public StateEntity perkCoinsServiceEntity { get { return GetGroup(StateMatcher.PerkCoinsService).GetSingleEntity(); } }
    public Velravex.PerkCoinsServiceComponent perkCoinsService { get { return perkCoinsServiceEntity.perkCoinsService; } }
    public bool hasPerkCoinsService { get { return perkCoinsServiceEntity != null; } }

    /// <summary>
    /// Takes the concrete PerkCoinsService class; a duplicate Set throws.
    /// </summary>
    public StateEntity SetPerkCoinsService(PerkCoinsService newValue) {
        if (hasPerkCoinsService) {
            throw new Entitas.EntitasException("Could not set PerkCoinsService!\n" + this + " already has an entity with Velravex.PerkCoinsServiceComponent!",
                "You should check if the context already has a perkCoinsServiceEntity before setting it or use context.ReplacePerkCoinsService().");
        }
        var entity = CreateEntity();
        entity.AddPerkCoinsService(newValue);
        return entity;
    }

    public void ReplacePerkCoinsService(PerkCoinsService newValue) {
        var entity = perkCoinsServiceEntity;
        if (entity == null) {
            entity = SetPerkCoinsService(newValue);
        } else {
            // Keeps the existing holder entity and swaps only the stored service.
            entity.ReplacePerkCoinsService(newValue);
        }
    }

    public void RemovePerkCoinsService() {
        perkCoinsServiceEntity.Destroy();
    }

    public StateEntity perkCoinsVaultEntity { get { return GetGroup(StateMatcher.PerkCoinsVault).GetSingleEntity(); } }
    public Velravex.PerkCoinsVaultComponent perkCoinsVault { get { return perkCoinsVaultEntity.perkCoinsVault; } }
    /// <summary>
    /// Like the other vaults, this holds a single int and counts as present even at 0.
    /// </summary>
    public bool hasPerkCoinsVault { get { return perkCoinsVaultEntity != null; } }

    public StateEntity SetPerkCoinsVault(int newValue) {
        if (hasPerkCoinsVault) {
            throw new Entitas.EntitasException("Could not set PerkCoinsVault!\n" + this + " already has an entity with Velravex.PerkCoinsVaultComponent!",
                "You should check if the context already has a perkCoinsVaultEntity before setting it or use context.ReplacePerkCoinsVault().");
        }
        var entity = CreateEntity();
        entity.AddPerkCoinsVault(newValue);
        return entity;
    }

    /// <summary>
    /// Overwrites the stored count. For example, 5 then 3 leaves 3, and nothing here checks for
    /// negative values.
    /// </summary>
    public void ReplacePerkCoinsVault(int newValue) {
        var entity = perkCoinsVaultEntity;
        if (entity == null) {
            entity = SetPerkCoinsVault(newValue);
        } else {
            entity.ReplacePerkCoinsVault(newValue);
        }
    }

    public void RemovePerkCoinsVault() {
        perkCoinsVaultEntity.Destroy();
    }

    public StateEntity perksServiceEntity { get { return GetGroup(StateMatcher.PerksService).GetSingleEntity(); } }
    public Velravex.PerksServiceComponent perksService { get { return perksServiceEntity.perksService; } }
    public bool hasPerksService { get { return perksServiceEntity != null; } }

    /// <summary>
    /// Creates the holder for the perks service on its own entity; call it at most once per context
    /// lifetime unless Remove runs in between.
    /// </summary>
    public StateEntity SetPerksService(PerksService newValue) {
        if (hasPerksService) {
            throw new Entitas.EntitasException("Could not set PerksService!\n" + this + " already has an entity with Velravex.PerksServiceComponent!",
                "You should check if the context already has a perksServiceEntity before setting it or use context.ReplacePerksService().");
        }
        var entity = CreateEntity();
        entity.AddPerksService(newValue);
        return entity;
    }

    public void ReplacePerksService(PerksService newValue) {
        var entity = perksServiceEntity;
        if (entity == null) {
            entity = SetPerksService(newValue);
        } else {
            entity.ReplacePerksService(newValue);
        }
    }

    /// <summary>
    /// Throws when no perks service is stored.
    /// </summary>
    public void RemovePerksService() {
        perksServiceEntity.Destroy();
    }

    /// <summary>
    /// Flag entity for Run; runEntity is null whenever isRun is false.
    /// </summary>
    public StateEntity runEntity { get { return GetGroup(StateMatcher.Run).GetSingleEntity(); } }
    public bool isRun {
        get { return runEntity != null; }
        set {
            var entity = runEntity;
            // Same toggle rule as Pause: true creates a flag entity once, false destroys it, and
            // equal values are a no-op.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isRun = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public StateEntity runRoomPoolsEntity { get { return GetGroup(StateMatcher.RunRoomPools).GetSingleEntity(); } }
    public Velravex.RunRoomPoolsComponent runRoomPools { get { return runRoomPoolsEntity.runRoomPools; } }
    /// <summary>
    /// Here the component carries three values instead of one.
    /// </summary>
    public bool hasRunRoomPools { get { return runRoomPoolsEntity != null; } }

    /// <summary>
    /// Passes the elements data, room container and pool dictionary through unchanged, in this
    /// order, to AddRunRoomPools.
    /// </summary>
    public StateEntity SetRunRoomPools(ElementsGeneratorData newUsedElementsData, RoomContainer newRoomContainer, Dictionary<int, Pool> newPools) {
        if (hasRunRoomPools) {
            throw new Entitas.EntitasException("Could not set RunRoomPools!\n" + this + " already has an entity with Velravex.RunRoomPoolsComponent!",
                "You should check if the context already has a runRoomPoolsEntity before setting it or use context.ReplaceRunRoomPools().");
        }
        var entity = CreateEntity();
        entity.AddRunRoomPools(newUsedElementsData, newRoomContainer, newPools);
        return entity;
    }

    /// <summary>
    /// All three values are replaced together, so a caller changing only the pools must pass the
    /// current elements data and container again.
    /// </summary>
    public void ReplaceRunRoomPools(ElementsGeneratorData newUsedElementsData, RoomContainer newRoomContainer, Dictionary<int, Pool> newPools) {
        var entity = runRoomPoolsEntity;
        if (entity == null) {
            entity = SetRunRoomPools(newUsedElementsData, newRoomContainer, newPools);
        } else {
            entity.ReplaceRunRoomPools(newUsedElementsData, newRoomContainer, newPools);
        }
    }

    /// <summary>
    /// Drops all three values at once by destroying their single holder entity.
    /// </summary>
    public void RemoveRunRoomPools() {
        runRoomPoolsEntity.Destroy();
    }

    public StateEntity runStatsEntity { get { return GetGroup(StateMatcher.RunStats).GetSingleEntity(); } }
    public Velravex.RunStatsComponent runStats { get { return runStatsEntity.runStats; } }
    /// <summary>
    /// Present once run statistics are stored; the data itself is read through runStats.
    /// </summary>
    public bool hasRunStats { get { return runStatsEntity != null; } }

    public StateEntity SetRunStats(RunStatsData newValue) {
        if (hasRunStats) {
            throw new Entitas.EntitasException("Could not set RunStats!\n" + this + " already has an entity with Velravex.RunStatsComponent!",
                "You should check if the context already has a runStatsEntity before setting it or use context.ReplaceRunStats().");
        }
        var entity = CreateEntity();
        entity.AddRunStats(newValue);
        return entity;
    }

    /// <summary>
    /// Swaps the whole RunStatsData value; it does not merge fields from the old one.
    /// </summary>
    public void ReplaceRunStats(RunStatsData newValue) {
        var entity = runStatsEntity;
        if (entity == null) {
            entity = SetRunStats(newValue);
        } else {
            entity.ReplaceRunStats(newValue);
        }
    }

    public void RemoveRunStats() {
        runStatsEntity.Destroy();
    }

    /// <summary>
    /// Flag entity for SceneReady, toggled like Pause and Run.
    /// </summary>
    public StateEntity sceneReadyEntity { get { return GetGroup(StateMatcher.SceneReady).GetSingleEntity(); } }
    public bool isSceneReady {
        get { return sceneReadyEntity != null; }
        set {
            var entity = sceneReadyEntity;
            // Setting true when already ready does nothing, so no second SceneReady entity can
            // appear through this property.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isSceneReady = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// isSettings is a flag separate from GameSettingsService; changing one leaves the other
    /// untouched.
    /// </summary>
    public StateEntity settingsEntity { get { return GetGroup(StateMatcher.Settings).GetSingleEntity(); } }
    public bool isSettings {
        get { return settingsEntity != null; }
        set {
            var entity = settingsEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isSettings = true;
                } else {
                    // Clearing the flag destroys its entity; the next true creates a new one with
                    // a new Id.
                    entity.Destroy();
                }
            }
        }
    }

    public StateEntity specialsServiceEntity { get { return GetGroup(StateMatcher.SpecialsService).GetSingleEntity(); } }
    public Velravex.SpecialsServiceComponent specialsService { get { return specialsServiceEntity.specialsService; } }
    /// <summary>
    /// True only after SetSpecialsService or ReplaceSpecialsService has run and no Remove followed.
    /// </summary>
    public bool hasSpecialsService { get { return specialsServiceEntity != null; } }

    public StateEntity SetSpecialsService(SpecialsService newValue) {
        if (hasSpecialsService) {
            throw new Entitas.EntitasException("Could not set SpecialsService!\n" + this + " already has an entity with Velravex.SpecialsServiceComponent!",
                "You should check if the context already has a specialsServiceEntity before setting it or use context.ReplaceSpecialsService().");
        }
        var entity = CreateEntity();
        entity.AddSpecialsService(newValue);
        return entity;
    }

    /// <summary>
    /// Creates the holder on first use, otherwise replaces the stored service on the same entity.
    /// </summary>
    public void ReplaceSpecialsService(SpecialsService newValue) {
        var entity = specialsServiceEntity;
        if (entity == null) {
            entity = SetSpecialsService(newValue);
        } else {
            entity.ReplaceSpecialsService(newValue);
        }
    }

    public void RemoveSpecialsService() {
        specialsServiceEntity.Destroy();
    }

    public StateEntity sponsorsServiceEntity { get { return GetGroup(StateMatcher.SponsorsService).GetSingleEntity(); } }
    public Velravex.SponsorsServiceComponent sponsorsService { get { return sponsorsServiceEntity.sponsorsService; } }
    /// <summary>
    /// Gates sponsorsService, which throws NullReferenceException without a holder.
    /// </summary>
    public bool hasSponsorsService { get { return sponsorsServiceEntity != null; } }

    public StateEntity SetSponsorsService(SponsorsService newValue) {
        if (hasSponsorsService) {
            throw new Entitas.EntitasException("Could not set SponsorsService!\n" + this + " already has an entity with Velravex.SponsorsServiceComponent!",
                "You should check if the context already has a sponsorsServiceEntity before setting it or use context.ReplaceSponsorsService().");
        }
        var entity = CreateEntity();
        entity.AddSponsorsService(newValue);
        return entity;
    }

    /// <summary>
    /// Swaps in a new SponsorsService instance while keeping the holder entity.
    /// </summary>
    public void ReplaceSponsorsService(SponsorsService newValue) {
        var entity = sponsorsServiceEntity;
        if (entity == null) {
            entity = SetSponsorsService(newValue);
        } else {
            entity.ReplaceSponsorsService(newValue);
        }
    }

    public void RemoveSponsorsService() {
        sponsorsServiceEntity.Destroy();
    }

    /// <summary>
    /// Unique holder of a per-sponsor tier map keyed by SponsorType.
    /// </summary>
    public StateEntity sponsorsTiersEntity { get { return GetGroup(StateMatcher.SponsorsTiers).GetSingleEntity(); } }
    public Velravex.SponsorsTiersComponent sponsorsTiers { get { return sponsorsTiersEntity.sponsorsTiers; } }
    public bool hasSponsorsTiers { get { return sponsorsTiersEntity != null; } }

    public StateEntity SetSponsorsTiers(Dictionary<SponsorType, int> newValue) {
        if (hasSponsorsTiers) {
            throw new Entitas.EntitasException("Could not set SponsorsTiers!\n" + this + " already has an entity with Velravex.SponsorsTiersComponent!",
                "You should check if the context already has a sponsorsTiersEntity before setting it or use context.ReplaceSponsorsTiers().");
        }
        var entity = CreateEntity();
        entity.AddSponsorsTiers(newValue);
        return entity;
    }

    /// <summary>
    /// Replaces the whole map. Tiers for individual sponsors are not merged, so a sponsor missing
    /// from newValue is absent afterwards.
    /// </summary>
    public void ReplaceSponsorsTiers(Dictionary<SponsorType, int> newValue) {
        var entity = sponsorsTiersEntity;
        if (entity == null) {
            entity = SetSponsorsTiers(newValue);
        } else {
            entity.ReplaceSponsorsTiers(newValue);
        }
    }

    public void RemoveSponsorsTiers() {
        sponsorsTiersEntity.Destroy();
    }

    public StateEntity storageEntity { get { return GetGroup(StateMatcher.Storage).GetSingleEntity(); } }
    public Velravex.StorageComponent storage { get { return storageEntity.storage; } }
    /// <summary>
    /// Reports whether a storage backend is installed. The value is interface-typed, so any
    /// IStorage implementation can be stored.
    /// </summary>
    public bool hasStorage { get { return storageEntity != null; } }

    public StateEntity SetStorage(IStorage newValue) {
        if (hasStorage) {
            throw new Entitas.EntitasException("Could not set Storage!\n" + this + " already has an entity with Velravex.StorageComponent!",
                "You should check if the context already has a storageEntity before setting it or use context.ReplaceStorage().");
        }
        var entity = CreateEntity();
        entity.AddStorage(newValue);
        return entity;
    }

    /// <summary>
    /// Installs or swaps the storage backend while keeping the same holder entity.
    /// </summary>
    public void ReplaceStorage(IStorage newValue) {
        var entity = storageEntity;
        if (entity == null) {
            entity = SetStorage(newValue);
        } else {
            entity.ReplaceStorage(newValue);
        }
    }

    public void RemoveStorage() {
        storageEntity.Destroy();
    }

    public StateEntity trophiesServiceEntity { get { return GetGroup(StateMatcher.TrophiesService).GetSingleEntity(); } }
    public Velravex.TrophiesServiceComponent trophiesService { get { return trophiesServiceEntity.trophiesService; } }
    /// <summary>
    /// True when a trophies service holder exists.
    /// </summary>
    public bool hasTrophiesService { get { return trophiesServiceEntity != null; } }

    public StateEntity SetTrophiesService(TrophiesService newValue) {
        if (hasTrophiesService) {
            throw new Entitas.EntitasException("Could not set TrophiesService!\n" + this + " already has an entity with Velravex.TrophiesServiceComponent!",
                "You should check if the context already has a trophiesServiceEntity before setting it or use context.ReplaceTrophiesService().");
        }
        var entity = CreateEntity();
        entity.AddTrophiesService(newValue);
        return entity;
    }

    /// <summary>
    /// Creates or updates the single trophies service holder.
    /// </summary>
    public void ReplaceTrophiesService(TrophiesService newValue) {
        var entity = trophiesServiceEntity;
        if (entity == null) {
            entity = SetTrophiesService(newValue);
        } else {
            entity.ReplaceTrophiesService(newValue);
        }
    }

    public void RemoveTrophiesService() {
        trophiesServiceEntity.Destroy();
    }

    public StateEntity trophiesVaultEntity { get { return GetGroup(StateMatcher.TrophiesVault).GetSingleEntity(); } }
    public Velravex.TrophiesVaultComponent trophiesVault { get { return trophiesVaultEntity.trophiesVault; } }
    /// <summary>
    /// Like the other vaults, an int count that counts as present even at 0.
    /// </summary>
    public bool hasTrophiesVault { get { return trophiesVaultEntity != null; } }

    public StateEntity SetTrophiesVault(int newValue) {
        if (hasTrophiesVault) {
            throw new Entitas.EntitasException("Could not set TrophiesVault!\n" + this + " already has an entity with Velravex.TrophiesVaultComponent!",
                "You should check if the context already has a trophiesVaultEntity before setting it or use context.ReplaceTrophiesVault().");
        }
        var entity = CreateEntity();
        entity.AddTrophiesVault(newValue);
        return entity;
    }

    /// <summary>
    /// Example: with 12 stored, ReplaceTrophiesVault(13) keeps the same entity and now holds 13.
    /// </summary>
    public void ReplaceTrophiesVault(int newValue) {
        var entity = trophiesVaultEntity;
        if (entity == null) {
            entity = SetTrophiesVault(newValue);
        } else {
            entity.ReplaceTrophiesVault(newValue);
        }
    }

    public void RemoveTrophiesVault() {
        trophiesVaultEntity.Destroy();
    }

    public StateEntity tutorialServiceEntity { get { return GetGroup(StateMatcher.TutorialService).GetSingleEntity(); } }
    public Velravex.TutorialServiceComponent tutorialService { get { return tutorialServiceEntity.tutorialService; } }
    /// <summary>
    /// True once a tutorial service is stored.
    /// </summary>
    public bool hasTutorialService { get { return tutorialServiceEntity != null; } }

    public StateEntity SetTutorialService(TutorialService newValue) {
        if (hasTutorialService) {
            throw new Entitas.EntitasException("Could not set TutorialService!\n" + this + " already has an entity with Velravex.TutorialServiceComponent!",
                "You should check if the context already has a tutorialServiceEntity before setting it or use context.ReplaceTutorialService().");
        }
        var entity = CreateEntity();
        entity.AddTutorialService(newValue);
        return entity;
    }

    public void ReplaceTutorialService(TutorialService newValue) {
        var entity = tutorialServiceEntity;
        if (entity == null) {
            entity = SetTutorialService(newValue);
        } else {
            entity.ReplaceTutorialService(newValue);
        }
    }

    /// <summary>
    /// Throws when no tutorial service is stored, because the entity getter returns null.
    /// </summary>
    public void RemoveTutorialService() {
        tutorialServiceEntity.Destroy();
    }

    public StateEntity vibrationServiceEntity { get { return GetGroup(StateMatcher.VibrationService).GetSingleEntity(); } }
    public Velravex.VibrationServiceComponent vibrationService { get { return vibrationServiceEntity.vibrationService; } }
    public bool hasVibrationService { get { return vibrationServiceEntity != null; } }

    /// <summary>
    /// Interface-typed like Storage, so any IVibrationService implementation can be installed.
    /// </summary>
    public StateEntity SetVibrationService(IVibrationService newValue) {
        if (hasVibrationService) {
            throw new Entitas.EntitasException("Could not set VibrationService!\n" + this + " already has an entity with Velravex.VibrationServiceComponent!",
                "You should check if the context already has a vibrationServiceEntity before setting it or use context.ReplaceVibrationService().");
        }
        var entity = CreateEntity();
        entity.AddVibrationService(newValue);
        return entity;
    }

    /// <summary>
    /// Creates the holder on first call; later calls replace the implementation on the same entity.
    /// </summary>
    public void ReplaceVibrationService(IVibrationService newValue) {
        var entity = vibrationServiceEntity;
        if (entity == null) {
            entity = SetVibrationService(newValue);
        } else {
            entity.ReplaceVibrationService(newValue);
        }
    }

    public void RemoveVibrationService() {
        vibrationServiceEntity.Destroy();
    }

    public StateEntity weaponsServiceEntity { get { return GetGroup(StateMatcher.WeaponsService).GetSingleEntity(); } }
    public Velravex.WeaponsServiceComponent weaponsService { get { return weaponsServiceEntity.weaponsService; } }
    /// <summary>
    /// True once a weapons service is stored.
    /// </summary>
    public bool hasWeaponsService { get { return weaponsServiceEntity != null; } }

    public StateEntity SetWeaponsService(WeaponsService newValue) {
        if (hasWeaponsService) {
            throw new Entitas.EntitasException("Could not set WeaponsService!\n" + this + " already has an entity with Velravex.WeaponsServiceComponent!",
                "You should check if the context already has a weaponsServiceEntity before setting it or use context.ReplaceWeaponsService().");
        }
        var entity = CreateEntity();
        entity.AddWeaponsService(newValue);
        return entity;
    }

    /// <summary>
    /// Creates the holder if missing, otherwise swaps the service on the existing entity.
    /// </summary>
    public void ReplaceWeaponsService(WeaponsService newValue) {
        var entity = weaponsServiceEntity;
        if (entity == null) {
            entity = SetWeaponsService(newValue);
        } else {
            entity.ReplaceWeaponsService(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder entity. It throws if none exists, so guard with hasWeaponsService when
    /// it may be absent.
    /// </summary>
    public void RemoveWeaponsService() {
        weaponsServiceEntity.Destroy();
    }
}
