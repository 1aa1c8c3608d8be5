/*
 * Gives entities of the state context typed access to each of their components, each kept at the
 * fixed slot number that StateComponentsLookup names. Value components share one pattern: a getter
 * casts the slot, a has-check tests it, Add and Replace fill a pooled instance from
 * CreateComponent and pass it to the Entitas base entity, and Remove clears the slot. Flag
 * components are bool properties whose setters act only on a real change, and they fall back to
 * one static shared instance when the slot's pool is empty. The base entity raises its added,
 * replaced and removed events from these calls, so editing a stored value in place raises no
 * event.
 */
using System.Collections.Generic;
using Velravex;

/// <summary>
/// Entity of the state context (users, run, services, settings). Accessors use the indices of
/// StateComponentsLookup; flag components share one static instance each when the pool is empty.
/// </summary>
public sealed partial class StateEntity : Entitas.Entity, IDestroyedEntity, IIdEntity, Velravex.IDestroyableEntity {

    /// <summary>
    /// The getter casts whatever sits in the AchievementSettings slot. Entitas throws when that
    /// slot is empty, so check hasAchievementSettings first wherever the component may be missing.
    /// </summary>
    public Velravex.AchievementSettingsComponent achievementSettings { get { return (Velravex.AchievementSettingsComponent)GetComponent(StateComponentsLookup.AchievementSettings); } }
    /// <summary>
    /// Tests only whether the slot is filled. It says nothing about whether the Value held inside
    /// the component is null.
    /// </summary>
    public bool hasAchievementSettings { get { return HasComponent(StateComponentsLookup.AchievementSettings); } }

    /// <summary>
    /// Fills the slot for the first time. Entitas throws if the entity already holds this component
    /// or is no longer enabled, so use ReplaceAchievementSettings when it may already be present.
    /// </summary>
    public void AddAchievementSettings(AchievementSettings newValue) {
        // The index is read from StateComponentsLookup on every call, so the getter, has-check,
        // Add, Replace and Remove all agree on one slot number.
        var index = StateComponentsLookup.AchievementSettings;
        // CreateComponent pops a recycled instance from this slot's pool when one is there and
        // otherwise builds a new one of the given type. A recycled instance still carries old
        // field values until they are overwritten below.
        var component = (Velravex.AchievementSettingsComponent)CreateComponent(index, typeof(Velravex.AchievementSettingsComponent));
        // Value is written before AddComponent, so listeners fired by the add already see the new
        // settings.
        component.Value = newValue;
        // After this call the entity owns the instance. It goes back to the context's pool for
        // this slot when it is later removed or replaced.
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the slot is filled. Entitas adds the component when the slot is empty,
    /// and otherwise swaps in the new instance and raises a replaced event that carries both the
    /// old and the new component.
    /// </summary>
    public void ReplaceAchievementSettings(AchievementSettings newValue) {
        var index = StateComponentsLookup.AchievementSettings;
        // A fresh instance is taken even for a replace. The old component object is therefore not
        // changed in place, and listeners can still read its previous Value.
        var component = (Velravex.AchievementSettingsComponent)CreateComponent(index, typeof(Velravex.AchievementSettingsComponent));
        component.Value = newValue;
        // Entitas pushes the displaced instance back into the pool. A reference kept from the
        // achievementSettings getter may later be handed out again by another Add on this slot.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Empties the slot and pools the instance. Entitas throws when the component is absent, so
    /// guard the call with hasAchievementSettings.
    /// </summary>
    public void RemoveAchievementSettings() {
        RemoveComponent(StateComponentsLookup.AchievementSettings);
    }

    /// <summary>
    /// The service is held through the IAchievementsService interface, so any implementation can be
    /// stored. Callers reach it as achievementsService.Value.
    /// </summary>
    public Velravex.AchievementsServiceComponent achievementsService { get { return (Velravex.AchievementsServiceComponent)GetComponent(StateComponentsLookup.AchievementsService); } }
    public bool hasAchievementsService { get { return HasComponent(StateComponentsLookup.AchievementsService); } }

    /// <summary>
    /// Stores only the reference the caller passes in. The service object itself is shared, not
    /// copied.
    /// </summary>
    public void AddAchievementsService(IAchievementsService newValue) {
        var index = StateComponentsLookup.AchievementsService;
        var component = (Velravex.AchievementsServiceComponent)CreateComponent(index, typeof(Velravex.AchievementsServiceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Points the slot at another service. Code that cached achievementsService.Value earlier keeps
    /// using the old service.
    /// </summary>
    public void ReplaceAchievementsService(IAchievementsService newValue) {
        var index = StateComponentsLookup.AchievementsService;
        var component = (Velravex.AchievementsServiceComponent)CreateComponent(index, typeof(Velravex.AchievementsServiceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing drops this entity's link to the service. The service object itself is left
    /// untouched.
    /// </summary>
    public void RemoveAchievementsService() {
        RemoveComponent(StateComponentsLookup.AchievementsService);
    }

    /// <summary>
    /// Wraps a dictionary keyed by BoostType with int values. Reading it returns the same
    /// dictionary instance that Add or Replace stored.
    /// </summary>
    public Velravex.ActiveBoostsComponent activeBoosts { get { return (Velravex.ActiveBoostsComponent)GetComponent(StateComponentsLookup.ActiveBoosts); } }
    public bool hasActiveBoosts { get { return HasComponent(StateComponentsLookup.ActiveBoosts); } }

    /// <summary>
    /// The dictionary reference is stored as given. Later edits through the caller's reference
    /// change this component's data without any add or replace event.
    /// </summary>
    public void AddActiveBoosts(Dictionary<BoostType, int> newValue) {
        var index = StateComponentsLookup.ActiveBoosts;
        var component = (Velravex.ActiveBoostsComponent)CreateComponent(index, typeof(Velravex.ActiveBoostsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A new component instance is always created here, so even passing the same dictionary after
    /// raising one boost from 1 to 2 raises a replaced event that observers can react to.
    /// </summary>
    public void ReplaceActiveBoosts(Dictionary<BoostType, int> newValue) {
        var index = StateComponentsLookup.ActiveBoosts;
        var component = (Velravex.ActiveBoostsComponent)CreateComponent(index, typeof(Velravex.ActiveBoostsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing detaches the dictionary from this entity's slot. It does not clear the dictionary's
    /// entries.
    /// </summary>
    public void RemoveActiveBoosts() {
        RemoveComponent(StateComponentsLookup.ActiveBoosts);
    }

    /// <summary>
    /// Typed to the concrete AnalyticsService class, unlike the achievements and vibration slots,
    /// which hold interfaces.
    /// </summary>
    public Velravex.AnalyticsServiceComponent analyticsService { get { return (Velravex.AnalyticsServiceComponent)GetComponent(StateComponentsLookup.AnalyticsService); } }
    public bool hasAnalyticsService { get { return HasComponent(StateComponentsLookup.AnalyticsService); } }

    /// <summary>
    /// The service reference is assigned before the add, so listeners fired by the add can use it
    /// at once.
    /// </summary>
    public void AddAnalyticsService(AnalyticsService newValue) {
        var index = StateComponentsLookup.AnalyticsService;
        var component = (Velravex.AnalyticsServiceComponent)CreateComponent(index, typeof(Velravex.AnalyticsServiceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each replace draws a new pooled component to carry the reference, and the previous component
    /// goes back to this slot's pool.
    /// </summary>
    public void ReplaceAnalyticsService(AnalyticsService newValue) {
        var index = StateComponentsLookup.AnalyticsService;
        var component = (Velravex.AnalyticsServiceComponent)CreateComponent(index, typeof(Velravex.AnalyticsServiceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws here when no analytics service is attached, so pair the call with
    /// hasAnalyticsService.
    /// </summary>
    public void RemoveAnalyticsService() {
        RemoveComponent(StateComponentsLookup.AnalyticsService);
    }

    /// <summary>
    /// Returns the component wrapper. The settings object itself is audioSettings.Value.
    /// </summary>
    public Velravex.AudioSettingsComponent audioSettings { get { return (Velravex.AudioSettingsComponent)GetComponent(StateComponentsLookup.AudioSettings); } }
    public bool hasAudioSettings { get { return HasComponent(StateComponentsLookup.AudioSettings); } }

    /// <summary>
    /// Entitas fails when audio settings are already attached. A second setup path should call
    /// ReplaceAudioSettings instead.
    /// </summary>
    public void AddAudioSettings(AudioSettings newValue) {
        var index = StateComponentsLookup.AudioSettings;
        var component = (Velravex.AudioSettingsComponent)CreateComponent(index, typeof(Velravex.AudioSettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing settings through this call, rather than writing into audioSettings.Value, is what
    /// lets replaced-event listeners see the change.
    /// </summary>
    public void ReplaceAudioSettings(AudioSettings newValue) {
        var index = StateComponentsLookup.AudioSettings;
        var component = (Velravex.AudioSettingsComponent)CreateComponent(index, typeof(Velravex.AudioSettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Leaves the slot empty. After this the audioSettings getter throws until settings are added
    /// again.
    /// </summary>
    public void RemoveAudioSettings() {
        RemoveComponent(StateComponentsLookup.AudioSettings);
    }

    /// <summary>
    /// The component is named BoostSettingsComponent while its value type is BoostsSettings, with
    /// an extra s. Keep both names exactly as written when editing.
    /// </summary>
    public Velravex.BoostSettingsComponent boostSettings { get { return (Velravex.BoostSettingsComponent)GetComponent(StateComponentsLookup.BoostSettings); } }
    public bool hasBoostSettings { get { return HasComponent(StateComponentsLookup.BoostSettings); } }

    /// <summary>
    /// Accepts a BoostsSettings object and stores its reference in Value. No check is made on its
    /// contents.
    /// </summary>
    public void AddBoostSettings(BoostsSettings newValue) {
        var index = StateComponentsLookup.BoostSettings;
        var component = (Velravex.BoostSettingsComponent)CreateComponent(index, typeof(Velravex.BoostSettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works both as a first add and as an update, because Entitas adds the component when the slot
    /// is empty.
    /// </summary>
    public void ReplaceBoostSettings(BoostsSettings newValue) {
        var index = StateComponentsLookup.BoostSettings;
        var component = (Velravex.BoostSettingsComponent)CreateComponent(index, typeof(Velravex.BoostSettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBoostSettings() {
        RemoveComponent(StateComponentsLookup.BoostSettings);
    }

    /// <summary>
    /// Holds the BuffsSettings object for this entity. Like the other settings slots, it stays
    /// unset until Add or Replace is called.
    /// </summary>
    public Velravex.BuffsSettingsComponent buffsSettings { get { return (Velravex.BuffsSettingsComponent)GetComponent(StateComponentsLookup.BuffsSettings); } }
    public bool hasBuffsSettings { get { return HasComponent(StateComponentsLookup.BuffsSettings); } }

    /// <summary>
    /// Throws through Entitas if buffs settings are already present.
    /// </summary>
    public void AddBuffsSettings(BuffsSettings newValue) {
        var index = StateComponentsLookup.BuffsSettings;
        var component = (Velravex.BuffsSettingsComponent)CreateComponent(index, typeof(Velravex.BuffsSettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this call when the value may already exist. It never throws for a filled slot.
    /// </summary>
    public void ReplaceBuffsSettings(BuffsSettings newValue) {
        var index = StateComponentsLookup.BuffsSettings;
        var component = (Velravex.BuffsSettingsComponent)CreateComponent(index, typeof(Velravex.BuffsSettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBuffsSettings() {
        RemoveComponent(StateComponentsLookup.BuffsSettings);
    }

    /// <summary>
    /// Camera settings are reached as cameraSettings.Value. The getter throws if they were never
    /// added.
    /// </summary>
    public Velravex.CameraSettingsComponent cameraSettings { get { return (Velravex.CameraSettingsComponent)GetComponent(StateComponentsLookup.CameraSettings); } }
    public bool hasCameraSettings { get { return HasComponent(StateComponentsLookup.CameraSettings); } }

    /// <summary>
    /// Fills the camera settings slot. The instance from CreateComponent may be a recycled one
    /// whose Value is overwritten here.
    /// </summary>
    public void AddCameraSettings(CameraSettings newValue) {
        var index = StateComponentsLookup.CameraSettings;
        var component = (Velravex.CameraSettingsComponent)CreateComponent(index, typeof(Velravex.CameraSettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces or first adds camera settings, and returns the previous component to the pool.
    /// </summary>
    public void ReplaceCameraSettings(CameraSettings newValue) {
        var index = StateComponentsLookup.CameraSettings;
        var component = (Velravex.CameraSettingsComponent)CreateComponent(index, typeof(Velravex.CameraSettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCameraSettings() {
        RemoveComponent(StateComponentsLookup.CameraSettings);
    }

    /// <summary>
    /// Holds the catalog of character classes. Other catalogs each have their own slot, so filling
    /// one does not fill another.
    /// </summary>
    public Velravex.CharacterClassesCatalogComponent characterClassesCatalog { get { return (Velravex.CharacterClassesCatalogComponent)GetComponent(StateComponentsLookup.CharacterClassesCatalog); } }
    public bool hasCharacterClassesCatalog { get { return HasComponent(StateComponentsLookup.CharacterClassesCatalog); } }

    /// <summary>
    /// Adds the catalog reference. A second Add without an earlier Remove throws in Entitas.
    /// </summary>
    public void AddCharacterClassesCatalog(CharacterClassesCatalog newValue) {
        var index = StateComponentsLookup.CharacterClassesCatalog;
        var component = (Velravex.CharacterClassesCatalogComponent)CreateComponent(index, typeof(Velravex.CharacterClassesCatalogComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing swaps the whole catalog object. There is no per-entry update through this entity.
    /// </summary>
    public void ReplaceCharacterClassesCatalog(CharacterClassesCatalog newValue) {
        var index = StateComponentsLookup.CharacterClassesCatalog;
        var component = (Velravex.CharacterClassesCatalogComponent)CreateComponent(index, typeof(Velravex.CharacterClassesCatalogComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCharacterClassesCatalog() {
        RemoveComponent(StateComponentsLookup.CharacterClassesCatalog);
    }

    /// <summary>
    /// Holds a CoroutineProcessor reference, read through coroutineProcessor.Value.
    /// </summary>
    public Velravex.CoroutineProcessorComponent coroutineProcessor { get { return (Velravex.CoroutineProcessorComponent)GetComponent(StateComponentsLookup.CoroutineProcessor); } }
    public bool hasCoroutineProcessor { get { return HasComponent(StateComponentsLookup.CoroutineProcessor); } }

    /// <summary>
    /// The processor object is stored by reference, so the entity and the caller refer to the same
    /// processor.
    /// </summary>
    public void AddCoroutineProcessor(CoroutineProcessor newValue) {
        var index = StateComponentsLookup.CoroutineProcessor;
        var component = (Velravex.CoroutineProcessorComponent)CreateComponent(index, typeof(Velravex.CoroutineProcessorComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// After a replace, anything still holding the old processor through an earlier read keeps that
    /// old object.
    /// </summary>
    public void ReplaceCoroutineProcessor(CoroutineProcessor newValue) {
        var index = StateComponentsLookup.CoroutineProcessor;
        var component = (Velravex.CoroutineProcessorComponent)CreateComponent(index, typeof(Velravex.CoroutineProcessorComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal only clears the slot. Nothing here stops or disposes the processor.
    /// </summary>
    public void RemoveCoroutineProcessor() {
        RemoveComponent(StateComponentsLookup.CoroutineProcessor);
    }

    /// <summary>
    /// One shared instance serves every StateEntity that is flagged while the Destroyed pool is
    /// empty. The setter writes no field on it, so sharing it carries no per-entity data.
    /// </summary>
    static readonly Velravex.DestroyedComponent destroyedComponent = new Velravex.DestroyedComponent();

    /// <summary>
    /// Reads true exactly when the Destroyed slot is filled. Assigning to it adds or removes the
    /// flag component.
    /// </summary>
    public bool isDestroyed {
        get { return HasComponent(StateComponentsLookup.Destroyed); }
        set {
            // The change check keeps repeated writes harmless. Setting true on an entity that
            // already has the flag does nothing, where a second AddComponent would throw in
            // Entitas.
            if (value != isDestroyed) {
                var index = StateComponentsLookup.Destroyed;
                if (value) {
                    // The pool is the context's pool for this slot and is shared by all its
                    // entities. After any entity clears the flag, its instance, possibly the
                    // static one, waits there for reuse.
                    var componentPool = GetComponentPool(index);
                    // For example, the first set on a fresh context finds Count 0 and uses
                    // destroyedComponent. Once that flag is cleared, Entitas pushes it into the
                    // pool, so the next set finds Count 1, pops the same object and leaves Count
                    // 0.
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : destroyedComponent;

                    AddComponent(index, component);
                } else {
                    // RemoveComponent runs only after the change check has confirmed the flag is
                    // set, so it never meets Entitas's missing-component error.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds the enemies catalog reference, read as enemiesCatalog.Value.
    /// </summary>
    public Velravex.EnemiesCatalogComponent enemiesCatalog { get { return (Velravex.EnemiesCatalogComponent)GetComponent(StateComponentsLookup.EnemiesCatalog); } }
    public bool hasEnemiesCatalog { get { return HasComponent(StateComponentsLookup.EnemiesCatalog); } }

    /// <summary>
    /// Stores the catalog reference in a pooled component before adding it.
    /// </summary>
    public void AddEnemiesCatalog(EnemiesCatalog newValue) {
        var index = StateComponentsLookup.EnemiesCatalog;
        var component = (Velravex.EnemiesCatalogComponent)CreateComponent(index, typeof(Velravex.EnemiesCatalogComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the catalog reference, raising a replaced event even if the same catalog object is
    /// passed, because the component instance is new.
    /// </summary>
    public void ReplaceEnemiesCatalog(EnemiesCatalog newValue) {
        var index = StateComponentsLookup.EnemiesCatalog;
        var component = (Velravex.EnemiesCatalogComponent)CreateComponent(index, typeof(Velravex.EnemiesCatalogComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEnemiesCatalog() {
        RemoveComponent(StateComponentsLookup.EnemiesCatalog);
    }

    /// <summary>
    /// Enemies settings live in their own slot, separate from the enemies catalog.
    /// </summary>
    public Velravex.EnemiesSettingsComponent enemiesSettings { get { return (Velravex.EnemiesSettingsComponent)GetComponent(StateComponentsLookup.EnemiesSettings); } }
    public bool hasEnemiesSettings { get { return HasComponent(StateComponentsLookup.EnemiesSettings); } }

    /// <summary>
    /// Throws through Entitas if enemies settings are already present on this entity.
    /// </summary>
    public void AddEnemiesSettings(EnemiesSettings newValue) {
        var index = StateComponentsLookup.EnemiesSettings;
        var component = (Velravex.EnemiesSettingsComponent)CreateComponent(index, typeof(Velravex.EnemiesSettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Safe to call repeatedly. Each call draws a fresh component and pools the previous one.
    /// </summary>
    public void ReplaceEnemiesSettings(EnemiesSettings newValue) {
        var index = StateComponentsLookup.EnemiesSettings;
        var component = (Velravex.EnemiesSettingsComponent)CreateComponent(index, typeof(Velravex.EnemiesSettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEnemiesSettings() {
        RemoveComponent(StateComponentsLookup.EnemiesSettings);
    }

    /// <summary>
    /// Typed to the concrete FameService class and read as fameService.Value.
    /// </summary>
    public Velravex.FameServiceComponent fameService { get { return (Velravex.FameServiceComponent)GetComponent(StateComponentsLookup.FameService); } }
    public bool hasFameService { get { return HasComponent(StateComponentsLookup.FameService); } }

    /// <summary>
    /// The service reference is assigned before the add so that add listeners can use it.
    /// </summary>
    public void AddFameService(FameService newValue) {
        var index = StateComponentsLookup.FameService;
        var component = (Velravex.FameServiceComponent)CreateComponent(index, typeof(Velravex.FameServiceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the service reference. Earlier cached reads keep the old service object.
    /// </summary>
    public void ReplaceFameService(FameService newValue) {
        var index = StateComponentsLookup.FameService;
        var component = (Velravex.FameServiceComponent)CreateComponent(index, typeof(Velravex.FameServiceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFameService() {
        RemoveComponent(StateComponentsLookup.FameService);
    }

    /// <summary>
    /// Despite the name, this slot holds a StateSettings value, the same type used by the height,
    /// indicators and lobby settings slots.
    /// </summary>
    public Velravex.FameSettingsComponent fameSettings { get { return (Velravex.FameSettingsComponent)GetComponent(StateComponentsLookup.FameSettings); } }
    public bool hasFameSettings { get { return HasComponent(StateComponentsLookup.FameSettings); } }

    /// <summary>
    /// Takes a StateSettings. The same type goes to AddHeightSettings, AddIndicatorsSettings and
    /// AddLobbySettings, but each fills a different slot.
    /// </summary>
    public void AddFameSettings(StateSettings newValue) {
        var index = StateComponentsLookup.FameSettings;
        var component = (Velravex.FameSettingsComponent)CreateComponent(index, typeof(Velravex.FameSettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updating fame settings touches only this slot. The other StateSettings slots keep their own
    /// values.
    /// </summary>
    public void ReplaceFameSettings(StateSettings newValue) {
        var index = StateComponentsLookup.FameSettings;
        var component = (Velravex.FameSettingsComponent)CreateComponent(index, typeof(Velravex.FameSettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFameSettings() {
        RemoveComponent(StateComponentsLookup.FameSettings);
    }

    /// <summary>
    /// Holds a plain int in Value. No range check is made, so zero and negative amounts are stored
    /// as given.
    /// </summary>
    public Velravex.FameVaultComponent fameVault { get { return (Velravex.FameVaultComponent)GetComponent(StateComponentsLookup.FameVault); } }
    public bool hasFameVault { get { return HasComponent(StateComponentsLookup.FameVault); } }

    /// <summary>
    /// Stores the starting amount. The int is a value type, so later changes to the caller's
    /// variable do not affect it.
    /// </summary>
    public void AddFameVault(int newValue) {
        var index = StateComponentsLookup.FameVault;
        var component = (Velravex.FameVaultComponent)CreateComponent(index, typeof(Velravex.FameVaultComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Amounts change only by replacing. For example, reading fameVault.Value as 10 and adding 5
    /// means calling ReplaceFameVault(15), which raises a replaced event.
    /// </summary>
    public void ReplaceFameVault(int newValue) {
        var index = StateComponentsLookup.FameVault;
        var component = (Velravex.FameVaultComponent)CreateComponent(index, typeof(Velravex.FameVaultComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// After removal, fameVault throws on read, so code that treats a missing vault as zero must
    /// test hasFameVault itself.
    /// </summary>
    public void RemoveFameVault() {
        RemoveComponent(StateComponentsLookup.FameVault);
    }

    /// <summary>
    /// Holds the GameGeneralSettings object, read as gameGeneralSettings.Value.
    /// </summary>
    public Velravex.GameGeneralSettingsComponent gameGeneralSettings { get { return (Velravex.GameGeneralSettingsComponent)GetComponent(StateComponentsLookup.GameGeneralSettings); } }
    public bool hasGameGeneralSettings { get { return HasComponent(StateComponentsLookup.GameGeneralSettings); } }

    /// <summary>
    /// Fails in Entitas if general settings were already added to this entity.
    /// </summary>
    public void AddGameGeneralSettings(GameGeneralSettings newValue) {
        var index = StateComponentsLookup.GameGeneralSettings;
        var component = (Velravex.GameGeneralSettingsComponent)CreateComponent(index, typeof(Velravex.GameGeneralSettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or updates general settings, and pools the previously held component.
    /// </summary>
    public void ReplaceGameGeneralSettings(GameGeneralSettings newValue) {
        var index = StateComponentsLookup.GameGeneralSettings;
        var component = (Velravex.GameGeneralSettingsComponent)CreateComponent(index, typeof(Velravex.GameGeneralSettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGameGeneralSettings() {
        RemoveComponent(StateComponentsLookup.GameGeneralSettings);
    }

    /// <summary>
    /// Holds a GameSettingsService reference, separate from the GameGeneralSettings slot.
    /// </summary>
    public Velravex.GameSettingsServiceComponent gameSettingsService { get { return (Velravex.GameSettingsServiceComponent)GetComponent(StateComponentsLookup.GameSettingsService); } }
    public bool hasGameSettingsService { get { return HasComponent(StateComponentsLookup.GameSettingsService); } }

    /// <summary>
    /// The service is stored by reference in Value before the component is attached.
    /// </summary>
    public void AddGameSettingsService(GameSettingsService newValue) {
        var index = StateComponentsLookup.GameSettingsService;
        var component = (Velravex.GameSettingsServiceComponent)CreateComponent(index, typeof(Velravex.GameSettingsServiceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A new pooled component carries the new reference, and the displaced one returns to the pool.
    /// </summary>
    public void ReplaceGameSettingsService(GameSettingsService newValue) {
        var index = StateComponentsLookup.GameSettingsService;
        var component = (Velravex.GameSettingsServiceComponent)CreateComponent(index, typeof(Velravex.GameSettingsServiceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGameSettingsService() {
        RemoveComponent(StateComponentsLookup.GameSettingsService);
    }

    /// <summary>
    /// Holds a GameState value in Value. Whether that is a reference or a value type is not visible
    /// here.
    /// </summary>
    public Velravex.GameStateComponent gameState { get { return (Velravex.GameStateComponent)GetComponent(StateComponentsLookup.GameState); } }
    public bool hasGameState { get { return HasComponent(StateComponentsLookup.GameState); } }

    /// <summary>
    /// A second AddGameState without an earlier removal throws, so state changes should go through
    /// ReplaceGameState.
    /// </summary>
    public void AddGameState(GameState newValue) {
        var index = StateComponentsLookup.GameState;
        var component = (Velravex.GameStateComponent)CreateComponent(index, typeof(Velravex.GameStateComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each change raises a replaced event, so listeners can react to a transition by comparing the
    /// old and new components.
    /// </summary>
    public void ReplaceGameState(GameState newValue) {
        var index = StateComponentsLookup.GameState;
        var component = (Velravex.GameStateComponent)CreateComponent(index, typeof(Velravex.GameStateComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the state slot. gameState then throws on read until a state is added again.
    /// </summary>
    public void RemoveGameState() {
        RemoveComponent(StateComponentsLookup.GameState);
    }

    /// <summary>
    /// Holds a StateSettings value, the same type as the fame, indicators and lobby settings slots.
    /// </summary>
    public Velravex.HeightSettingsComponent heightSettings { get { return (Velravex.HeightSettingsComponent)GetComponent(StateComponentsLookup.HeightSettings); } }
    public bool hasHeightSettings { get { return HasComponent(StateComponentsLookup.HeightSettings); } }

    /// <summary>
    /// Fills only the height settings slot, even when the same StateSettings object is also given
    /// to other slots.
    /// </summary>
    public void AddHeightSettings(StateSettings newValue) {
        var index = StateComponentsLookup.HeightSettings;
        var component = (Velravex.HeightSettingsComponent)CreateComponent(index, typeof(Velravex.HeightSettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing here leaves the other StateSettings slots untouched.
    /// </summary>
    public void ReplaceHeightSettings(StateSettings newValue) {
        var index = StateComponentsLookup.HeightSettings;
        var component = (Velravex.HeightSettingsComponent)CreateComponent(index, typeof(Velravex.HeightSettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHeightSettings() {
        RemoveComponent(StateComponentsLookup.HeightSettings);
    }

    /// <summary>
    /// The only value component here whose field is the lowercase value rather than Value. Read it
    /// as id.value.
    /// </summary>
    public Velravex.IdComponent id { get { return (Velravex.IdComponent)GetComponent(StateComponentsLookup.Id); } }
    public bool hasId { get { return HasComponent(StateComponentsLookup.Id); } }

    /// <summary>
    /// Assigns component.value, in lowercase. This is a separate slot from the User component's Id
    /// field.
    /// </summary>
    public void AddId(int newValue) {
        var index = StateComponentsLookup.Id;
        var component = (Velravex.IdComponent)CreateComponent(index, typeof(Velravex.IdComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changes the stored int. For example, ReplaceId(7) on an entity with id.value 3 pools the old
    /// component and attaches a new one holding 7.
    /// </summary>
    public void ReplaceId(int newValue) {
        var index = StateComponentsLookup.Id;
        var component = (Velravex.IdComponent)CreateComponent(index, typeof(Velravex.IdComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws when the entity has no Id component, so check hasId first.
    /// </summary>
    public void RemoveId() {
        RemoveComponent(StateComponentsLookup.Id);
    }

    /// <summary>
    /// Holds another StateSettings value, kept apart from the fame, height and lobby settings
    /// slots.
    /// </summary>
    public Velravex.IndicatorsSettingsComponent indicatorsSettings { get { return (Velravex.IndicatorsSettingsComponent)GetComponent(StateComponentsLookup.IndicatorsSettings); } }
    public bool hasIndicatorsSettings { get { return HasComponent(StateComponentsLookup.IndicatorsSettings); } }

    /// <summary>
    /// Stores the StateSettings reference or value for indicators only.
    /// </summary>
    public void AddIndicatorsSettings(StateSettings newValue) {
        var index = StateComponentsLookup.IndicatorsSettings;
        var component = (Velravex.IndicatorsSettingsComponent)CreateComponent(index, typeof(Velravex.IndicatorsSettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or updates the indicators settings without throwing for a filled slot.
    /// </summary>
    public void ReplaceIndicatorsSettings(StateSettings newValue) {
        var index = StateComponentsLookup.IndicatorsSettings;
        var component = (Velravex.IndicatorsSettingsComponent)CreateComponent(index, typeof(Velravex.IndicatorsSettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveIndicatorsSettings() {
        RemoveComponent(StateComponentsLookup.IndicatorsSettings);
    }

    /// <summary>
    /// The field here is UnlockedItem, not Value, so read it as itemUnlocked.UnlockedItem.
    /// </summary>
    public Velravex.ItemUnlockedComponent itemUnlocked { get { return (Velravex.ItemUnlockedComponent)GetComponent(StateComponentsLookup.ItemUnlocked); } }
    public bool hasItemUnlocked { get { return HasComponent(StateComponentsLookup.ItemUnlocked); } }

    /// <summary>
    /// Throws if an unlocked item is already recorded. A second unlock before the first is removed
    /// needs ReplaceItemUnlocked.
    /// </summary>
    public void AddItemUnlocked(IItem newUnlockedItem) {
        var index = StateComponentsLookup.ItemUnlocked;
        var component = (Velravex.ItemUnlockedComponent)CreateComponent(index, typeof(Velravex.ItemUnlockedComponent));
        component.UnlockedItem = newUnlockedItem;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites any recorded item, so only the latest unlocked item stays in the slot.
    /// </summary>
    public void ReplaceItemUnlocked(IItem newUnlockedItem) {
        var index = StateComponentsLookup.ItemUnlocked;
        var component = (Velravex.ItemUnlockedComponent)CreateComponent(index, typeof(Velravex.ItemUnlockedComponent));
        component.UnlockedItem = newUnlockedItem;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the recorded item. Entitas throws if there is none.
    /// </summary>
    public void RemoveItemUnlocked() {
        RemoveComponent(StateComponentsLookup.ItemUnlocked);
    }

    /// <summary>
    /// Holds the levels catalog reference, separate from the current level index and the levels
    /// service.
    /// </summary>
    public Velravex.LevelsCatalogComponent levelsCatalog { get { return (Velravex.LevelsCatalogComponent)GetComponent(StateComponentsLookup.LevelsCatalog); } }
    public bool hasLevelsCatalog { get { return HasComponent(StateComponentsLookup.LevelsCatalog); } }

    /// <summary>
    /// Stores the catalog reference in a pooled component and attaches it.
    /// </summary>
    public void AddLevelsCatalog(LevelsCatalog newValue) {
        var index = StateComponentsLookup.LevelsCatalog;
        var component = (Velravex.LevelsCatalogComponent)CreateComponent(index, typeof(Velravex.LevelsCatalogComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the whole catalog. Individual entries are not updated through this entity.
    /// </summary>
    public void ReplaceLevelsCatalog(LevelsCatalog newValue) {
        var index = StateComponentsLookup.LevelsCatalog;
        var component = (Velravex.LevelsCatalogComponent)CreateComponent(index, typeof(Velravex.LevelsCatalogComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLevelsCatalog() {
        RemoveComponent(StateComponentsLookup.LevelsCatalog);
    }

    /// <summary>
    /// Holds an int index. No bound check is done here against the levels catalog.
    /// </summary>
    public Velravex.LevelsCurrentLevelIndexComponent levelsCurrentLevelIndex { get { return (Velravex.LevelsCurrentLevelIndexComponent)GetComponent(StateComponentsLookup.LevelsCurrentLevelIndex); } }
    public bool hasLevelsCurrentLevelIndex { get { return HasComponent(StateComponentsLookup.LevelsCurrentLevelIndex); } }

    /// <summary>
    /// Stores the starting index. Zero and negative numbers are accepted as given.
    /// </summary>
    public void AddLevelsCurrentLevelIndex(int newValue) {
        var index = StateComponentsLookup.LevelsCurrentLevelIndex;
        var component = (Velravex.LevelsCurrentLevelIndexComponent)CreateComponent(index, typeof(Velravex.LevelsCurrentLevelIndexComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Moving to another level is done by replacing. For example, going from index 2 to 3 means
    /// ReplaceLevelsCurrentLevelIndex(3), which fires a replaced event.
    /// </summary>
    public void ReplaceLevelsCurrentLevelIndex(int newValue) {
        var index = StateComponentsLookup.LevelsCurrentLevelIndex;
        var component = (Velravex.LevelsCurrentLevelIndexComponent)CreateComponent(index, typeof(Velravex.LevelsCurrentLevelIndexComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// After removal, levelsCurrentLevelIndex throws on read, so check hasLevelsCurrentLevelIndex
    /// first.
    /// </summary>
    public void RemoveLevelsCurrentLevelIndex() {
        RemoveComponent(StateComponentsLookup.LevelsCurrentLevelIndex);
    }

    /// <summary>
    /// Holds a LevelsService reference, read as levelsService.Value.
    /// </summary>
    public Velravex.LevelsServiceComponent levelsService { get { return (Velravex.LevelsServiceComponent)GetComponent(StateComponentsLookup.LevelsService); } }
    public bool hasLevelsService { get { return HasComponent(StateComponentsLookup.LevelsService); } }

    /// <summary>
    /// The service reference is set before AddComponent so add listeners can use it.
    /// </summary>
    public void AddLevelsService(LevelsService newValue) {
        var index = StateComponentsLookup.LevelsService;
        var component = (Velravex.LevelsServiceComponent)CreateComponent(index, typeof(Velravex.LevelsServiceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the service reference. Earlier cached reads still point to the old service.
    /// </summary>
    public void ReplaceLevelsService(LevelsService newValue) {
        var index = StateComponentsLookup.LevelsService;
        var component = (Velravex.LevelsServiceComponent)CreateComponent(index, typeof(Velravex.LevelsServiceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLevelsService() {
        RemoveComponent(StateComponentsLookup.LevelsService);
    }

    /// <summary>
    /// Holds an int in Value with no range check.
    /// </summary>
    public Velravex.LikeVaultComponent likeVault { get { return (Velravex.LikeVaultComponent)GetComponent(StateComponentsLookup.LikeVault); } }
    public bool hasLikeVault { get { return HasComponent(StateComponentsLookup.LikeVault); } }

    /// <summary>
    /// Stores the initial int. The int is a value type, so it is copied into the component.
    /// </summary>
    public void AddLikeVault(int newValue) {
        var index = StateComponentsLookup.LikeVault;
        var component = (Velravex.LikeVaultComponent)CreateComponent(index, typeof(Velravex.LikeVaultComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updates happen only by replacing with the new total. Changing likeVault.Value directly would
    /// raise no event.
    /// </summary>
    public void ReplaceLikeVault(int newValue) {
        var index = StateComponentsLookup.LikeVault;
        var component = (Velravex.LikeVaultComponent)CreateComponent(index, typeof(Velravex.LikeVaultComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLikeVault() {
        RemoveComponent(StateComponentsLookup.LikeVault);
    }

    /// <summary>
    /// The field is SceneName, holding the string passed to Add or Replace.
    /// </summary>
    public Velravex.LoadSceneRequestComponent loadSceneRequest { get { return (Velravex.LoadSceneRequestComponent)GetComponent(StateComponentsLookup.LoadSceneRequest); } }
    public bool hasLoadSceneRequest { get { return HasComponent(StateComponentsLookup.LoadSceneRequest); } }

    /// <summary>
    /// The name is stored without any check. A second request while one is pending throws, so
    /// pending requests must be replaced or removed first.
    /// </summary>
    public void AddLoadSceneRequest(string newSceneName) {
        var index = StateComponentsLookup.LoadSceneRequest;
        var component = (Velravex.LoadSceneRequestComponent)CreateComponent(index, typeof(Velravex.LoadSceneRequestComponent));
        component.SceneName = newSceneName;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites a pending request, so only the last requested scene name stays.
    /// </summary>
    public void ReplaceLoadSceneRequest(string newSceneName) {
        var index = StateComponentsLookup.LoadSceneRequest;
        var component = (Velravex.LoadSceneRequestComponent)CreateComponent(index, typeof(Velravex.LoadSceneRequestComponent));
        component.SceneName = newSceneName;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the pending request. Entitas throws if no request is present.
    /// </summary>
    public void RemoveLoadSceneRequest() {
        RemoveComponent(StateComponentsLookup.LoadSceneRequest);
    }

    /// <summary>
    /// Holds a StateSettings value for the lobby, separate from the other three StateSettings
    /// slots.
    /// </summary>
    public Velravex.LobbySettingsComponent lobbySettings { get { return (Velravex.LobbySettingsComponent)GetComponent(StateComponentsLookup.LobbySettings); } }
    public bool hasLobbySettings { get { return HasComponent(StateComponentsLookup.LobbySettings); } }

    /// <summary>
    /// Fills only the lobby slot. A duplicate Add throws through Entitas.
    /// </summary>
    public void AddLobbySettings(StateSettings newValue) {
        var index = StateComponentsLookup.LobbySettings;
        var component = (Velravex.LobbySettingsComponent)CreateComponent(index, typeof(Velravex.LobbySettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or updates lobby settings, and pools the previous component.
    /// </summary>
    public void ReplaceLobbySettings(StateSettings newValue) {
        var index = StateComponentsLookup.LobbySettings;
        var component = (Velravex.LobbySettingsComponent)CreateComponent(index, typeof(Velravex.LobbySettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLobbySettings() {
        RemoveComponent(StateComponentsLookup.LobbySettings);
    }

    /// <summary>
    /// The flag type here is NewItemsChanged, without the Component suffix the other flags carry.
    /// Its shared instance is used only while the slot's pool is empty.
    /// </summary>
    static readonly Velravex.NewItemsChanged newItemsChangedComponent = new Velravex.NewItemsChanged();

    /// <summary>
    /// True while the NewItemsChanged slot is filled. Setting it false clears the slot.
    /// </summary>
    public bool isNewItemsChanged {
        get { return HasComponent(StateComponentsLookup.NewItemsChanged); }
        set {
            // Skipping writes that match the current state keeps a second true from calling
            // AddComponent, which would throw.
            if (value != isNewItemsChanged) {
                var index = StateComponentsLookup.NewItemsChanged;
                if (value) {
                    // Prefers a pooled instance. This may be the static one, pushed back when the
                    // flag was last cleared on any entity of the context.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : newItemsChangedComponent;

                    AddComponent(index, component);
                } else {
                    // Reached only when the flag is known to be set, so the removal cannot fail
                    // for a missing component.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared Pause instance, used only when no pooled Pause component is waiting. The setter
    /// assigns nothing to it.
    /// </summary>
    static readonly Velravex.PauseComponent pauseComponent = new Velravex.PauseComponent();

    /// <summary>
    /// Reads and writes the Pause flag. For example, isPause = true on an unpaused entity adds the
    /// component, and a repeated true does nothing.
    /// </summary>
    public bool isPause {
        get { return HasComponent(StateComponentsLookup.Pause); }
        set {
            // The comparison with the current state is what keeps the add and the remove each to a
            // single call per real change.
            if (value != isPause) {
                var index = StateComponentsLookup.Pause;
                if (value) {
                    // Pool first, static instance second. Either way, the same object can serve
                    // several entities over time.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : pauseComponent;

                    AddComponent(index, component);
                } else {
                    // Removing pushes the flag instance into the pool, so the next isPause = true
                    // on any entity of this context pops it back.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a PerkCoinsService reference, separate from the perk coins vault amount.
    /// </summary>
    public Velravex.PerkCoinsServiceComponent perkCoinsService { get { return (Velravex.PerkCoinsServiceComponent)GetComponent(StateComponentsLookup.PerkCoinsService); } }
    public bool hasPerkCoinsService { get { return HasComponent(StateComponentsLookup.PerkCoinsService); } }

    /// <summary>
    /// The service is stored by reference, and a duplicate Add throws in Entitas.
    /// </summary>
    public void AddPerkCoinsService(PerkCoinsService newValue) {
        var index = StateComponentsLookup.PerkCoinsService;
        var component = (Velravex.PerkCoinsServiceComponent)CreateComponent(index, typeof(Velravex.PerkCoinsServiceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the service reference, and the old component goes back to the pool.
    /// </summary>
    public void ReplacePerkCoinsService(PerkCoinsService newValue) {
        var index = StateComponentsLookup.PerkCoinsService;
        var component = (Velravex.PerkCoinsServiceComponent)CreateComponent(index, typeof(Velravex.PerkCoinsServiceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePerkCoinsService() {
        RemoveComponent(StateComponentsLookup.PerkCoinsService);
    }

    /// <summary>
    /// Holds an int amount in Value with no range check.
    /// </summary>
    public Velravex.PerkCoinsVaultComponent perkCoinsVault { get { return (Velravex.PerkCoinsVaultComponent)GetComponent(StateComponentsLookup.PerkCoinsVault); } }
    public bool hasPerkCoinsVault { get { return HasComponent(StateComponentsLookup.PerkCoinsVault); } }

    /// <summary>
    /// Stores the initial amount. Zero is a stored value, distinct from the slot being empty.
    /// </summary>
    public void AddPerkCoinsVault(int newValue) {
        var index = StateComponentsLookup.PerkCoinsVault;
        var component = (Velravex.PerkCoinsVaultComponent)CreateComponent(index, typeof(Velravex.PerkCoinsVaultComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing the amount means replacing it. For example, spending 3 from 8 is
    /// ReplacePerkCoinsVault(5).
    /// </summary>
    public void ReplacePerkCoinsVault(int newValue) {
        var index = StateComponentsLookup.PerkCoinsVault;
        var component = (Velravex.PerkCoinsVaultComponent)CreateComponent(index, typeof(Velravex.PerkCoinsVaultComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Afterwards perkCoinsVault throws on read, so a missing vault must be tested with
    /// hasPerkCoinsVault.
    /// </summary>
    public void RemovePerkCoinsVault() {
        RemoveComponent(StateComponentsLookup.PerkCoinsVault);
    }

    /// <summary>
    /// Holds the perks catalog, separate from the perks service slot.
    /// </summary>
    public Velravex.PerksCatalogComponent perksCatalog { get { return (Velravex.PerksCatalogComponent)GetComponent(StateComponentsLookup.PerksCatalog); } }
    public bool hasPerksCatalog { get { return HasComponent(StateComponentsLookup.PerksCatalog); } }

    /// <summary>
    /// Attaches the catalog reference, and throws if a catalog is already present.
    /// </summary>
    public void AddPerksCatalog(PerksCatalog newValue) {
        var index = StateComponentsLookup.PerksCatalog;
        var component = (Velravex.PerksCatalogComponent)CreateComponent(index, typeof(Velravex.PerksCatalogComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the catalog as a whole and raises a replaced event.
    /// </summary>
    public void ReplacePerksCatalog(PerksCatalog newValue) {
        var index = StateComponentsLookup.PerksCatalog;
        var component = (Velravex.PerksCatalogComponent)CreateComponent(index, typeof(Velravex.PerksCatalogComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePerksCatalog() {
        RemoveComponent(StateComponentsLookup.PerksCatalog);
    }

    /// <summary>
    /// Holds a PerksService reference, read as perksService.Value.
    /// </summary>
    public Velravex.PerksServiceComponent perksService { get { return (Velravex.PerksServiceComponent)GetComponent(StateComponentsLookup.PerksService); } }
    public bool hasPerksService { get { return HasComponent(StateComponentsLookup.PerksService); } }

    /// <summary>
    /// The reference is set before AddComponent so add listeners see it.
    /// </summary>
    public void AddPerksService(PerksService newValue) {
        var index = StateComponentsLookup.PerksService;
        var component = (Velravex.PerksServiceComponent)CreateComponent(index, typeof(Velravex.PerksServiceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the service. A previous read of perksService.Value still holds the old one.
    /// </summary>
    public void ReplacePerksService(PerksService newValue) {
        var index = StateComponentsLookup.PerksService;
        var component = (Velravex.PerksServiceComponent)CreateComponent(index, typeof(Velravex.PerksServiceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePerksService() {
        RemoveComponent(StateComponentsLookup.PerksService);
    }

    /// <summary>
    /// Holds PlayerSettings, separate from the players fight settings and player weapons catalog
    /// slots.
    /// </summary>
    public Velravex.PlayerSettingsComponent playerSettings { get { return (Velravex.PlayerSettingsComponent)GetComponent(StateComponentsLookup.PlayerSettings); } }
    public bool hasPlayerSettings { get { return HasComponent(StateComponentsLookup.PlayerSettings); } }

    /// <summary>
    /// Fills the slot for the first time, and throws in Entitas when it is already filled.
    /// </summary>
    public void AddPlayerSettings(PlayerSettings newValue) {
        var index = StateComponentsLookup.PlayerSettings;
        var component = (Velravex.PlayerSettingsComponent)CreateComponent(index, typeof(Velravex.PlayerSettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or updates player settings, and pools the old component.
    /// </summary>
    public void ReplacePlayerSettings(PlayerSettings newValue) {
        var index = StateComponentsLookup.PlayerSettings;
        var component = (Velravex.PlayerSettingsComponent)CreateComponent(index, typeof(Velravex.PlayerSettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerSettings() {
        RemoveComponent(StateComponentsLookup.PlayerSettings);
    }

    /// <summary>
    /// Holds PlayersFightSettings in its own slot, apart from PlayerSettings.
    /// </summary>
    public Velravex.PlayersFightSettingsComponent playersFightSettings { get { return (Velravex.PlayersFightSettingsComponent)GetComponent(StateComponentsLookup.PlayersFightSettings); } }
    public bool hasPlayersFightSettings { get { return HasComponent(StateComponentsLookup.PlayersFightSettings); } }

    /// <summary>
    /// Stores the settings in a pooled component before attaching it.
    /// </summary>
    public void AddPlayersFightSettings(PlayersFightSettings newValue) {
        var index = StateComponentsLookup.PlayersFightSettings;
        var component = (Velravex.PlayersFightSettingsComponent)CreateComponent(index, typeof(Velravex.PlayersFightSettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not fight settings are already present.
    /// </summary>
    public void ReplacePlayersFightSettings(PlayersFightSettings newValue) {
        var index = StateComponentsLookup.PlayersFightSettings;
        var component = (Velravex.PlayersFightSettingsComponent)CreateComponent(index, typeof(Velravex.PlayersFightSettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayersFightSettings() {
        RemoveComponent(StateComponentsLookup.PlayersFightSettings);
    }

    /// <summary>
    /// Holds the player weapons catalog, separate from the weapons service slot.
    /// </summary>
    public Velravex.PlayerWeaponsCatalogComponent playerWeaponsCatalog { get { return (Velravex.PlayerWeaponsCatalogComponent)GetComponent(StateComponentsLookup.PlayerWeaponsCatalog); } }
    public bool hasPlayerWeaponsCatalog { get { return HasComponent(StateComponentsLookup.PlayerWeaponsCatalog); } }

    /// <summary>
    /// Attaches the catalog. A second Add without an earlier Remove throws.
    /// </summary>
    public void AddPlayerWeaponsCatalog(PlayerWeaponsCatalog newValue) {
        var index = StateComponentsLookup.PlayerWeaponsCatalog;
        var component = (Velravex.PlayerWeaponsCatalogComponent)CreateComponent(index, typeof(Velravex.PlayerWeaponsCatalogComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the catalog reference and raises a replaced event.
    /// </summary>
    public void ReplacePlayerWeaponsCatalog(PlayerWeaponsCatalog newValue) {
        var index = StateComponentsLookup.PlayerWeaponsCatalog;
        var component = (Velravex.PlayerWeaponsCatalogComponent)CreateComponent(index, typeof(Velravex.PlayerWeaponsCatalogComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerWeaponsCatalog() {
        RemoveComponent(StateComponentsLookup.PlayerWeaponsCatalog);
    }

    /// <summary>
    /// Holds the room layouts catalog reference.
    /// </summary>
    public Velravex.RoomLayoutsCatalogComponent roomLayoutsCatalog { get { return (Velravex.RoomLayoutsCatalogComponent)GetComponent(StateComponentsLookup.RoomLayoutsCatalog); } }
    public bool hasRoomLayoutsCatalog { get { return HasComponent(StateComponentsLookup.RoomLayoutsCatalog); } }

    /// <summary>
    /// Attaches the layouts catalog, and throws through Entitas if one is already present.
    /// </summary>
    public void AddRoomLayoutsCatalog(RoomLayoutsCatalog newValue) {
        var index = StateComponentsLookup.RoomLayoutsCatalog;
        var component = (Velravex.RoomLayoutsCatalogComponent)CreateComponent(index, typeof(Velravex.RoomLayoutsCatalogComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the catalog, whether or not one was set before.
    /// </summary>
    public void ReplaceRoomLayoutsCatalog(RoomLayoutsCatalog newValue) {
        var index = StateComponentsLookup.RoomLayoutsCatalog;
        var component = (Velravex.RoomLayoutsCatalogComponent)CreateComponent(index, typeof(Velravex.RoomLayoutsCatalogComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRoomLayoutsCatalog() {
        RemoveComponent(StateComponentsLookup.RoomLayoutsCatalog);
    }

    /// <summary>
    /// Holds RoomPrizesSettings, apart from the general rooms settings slot.
    /// </summary>
    public Velravex.RoomPrizesSettingsComponent roomPrizesSettings { get { return (Velravex.RoomPrizesSettingsComponent)GetComponent(StateComponentsLookup.RoomPrizesSettings); } }
    public bool hasRoomPrizesSettings { get { return HasComponent(StateComponentsLookup.RoomPrizesSettings); } }

    /// <summary>
    /// Stores the prizes settings, and a duplicate Add throws.
    /// </summary>
    public void AddRoomPrizesSettings(RoomPrizesSettings newValue) {
        var index = StateComponentsLookup.RoomPrizesSettings;
        var component = (Velravex.RoomPrizesSettingsComponent)CreateComponent(index, typeof(Velravex.RoomPrizesSettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or updates prizes settings, and pools the previous component.
    /// </summary>
    public void ReplaceRoomPrizesSettings(RoomPrizesSettings newValue) {
        var index = StateComponentsLookup.RoomPrizesSettings;
        var component = (Velravex.RoomPrizesSettingsComponent)CreateComponent(index, typeof(Velravex.RoomPrizesSettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRoomPrizesSettings() {
        RemoveComponent(StateComponentsLookup.RoomPrizesSettings);
    }

    /// <summary>
    /// Holds RoomsSettings, separate from room prizes and room layouts.
    /// </summary>
    public Velravex.RoomsSettingsComponent roomsSettings { get { return (Velravex.RoomsSettingsComponent)GetComponent(StateComponentsLookup.RoomsSettings); } }
    public bool hasRoomsSettings { get { return HasComponent(StateComponentsLookup.RoomsSettings); } }

    /// <summary>
    /// Fills the rooms settings slot for the first time.
    /// </summary>
    public void AddRoomsSettings(RoomsSettings newValue) {
        var index = StateComponentsLookup.RoomsSettings;
        var component = (Velravex.RoomsSettingsComponent)CreateComponent(index, typeof(Velravex.RoomsSettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updates rooms settings without throwing for a filled slot.
    /// </summary>
    public void ReplaceRoomsSettings(RoomsSettings newValue) {
        var index = StateComponentsLookup.RoomsSettings;
        var component = (Velravex.RoomsSettingsComponent)CreateComponent(index, typeof(Velravex.RoomsSettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRoomsSettings() {
        RemoveComponent(StateComponentsLookup.RoomsSettings);
    }

    /// <summary>
    /// Shared Run flag instance, used only when the Run pool is empty. Nothing is ever written into
    /// it.
    /// </summary>
    static readonly Velravex.RunComponent runComponent = new Velravex.RunComponent();

    /// <summary>
    /// Reads true while the Run slot is filled. For example, setting true, true, then false adds
    /// once and removes once.
    /// </summary>
    public bool isRun {
        get { return HasComponent(StateComponentsLookup.Run); }
        set {
            // Writes that equal the current state return at once, so no double add or double
            // remove reaches Entitas.
            if (value != isRun) {
                var index = StateComponentsLookup.Run;
                if (value) {
                    // A pooled instance is taken if one is waiting. Otherwise runComponent is
                    // attached to this entity too.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : runComponent;

                    AddComponent(index, component);
                } else {
                    // Clearing returns the instance to the pool, where later sets on any entity of
                    // the context can pick it up.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds the current RunMapNode, separate from the RunMap slot that holds the whole map.
    /// </summary>
    public Velravex.RunCurrentMapNodeComponent runCurrentMapNode { get { return (Velravex.RunCurrentMapNodeComponent)GetComponent(StateComponentsLookup.RunCurrentMapNode); } }
    public bool hasRunCurrentMapNode { get { return HasComponent(StateComponentsLookup.RunCurrentMapNode); } }

    /// <summary>
    /// Sets the first current node. No check is made that the node belongs to the stored runMap.
    /// </summary>
    public void AddRunCurrentMapNode(RunMapNode newValue) {
        var index = StateComponentsLookup.RunCurrentMapNode;
        var component = (Velravex.RunCurrentMapNodeComponent)CreateComponent(index, typeof(Velravex.RunCurrentMapNodeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Moving to another node is done by replacing, which raises a replaced event with the old and
    /// new nodes.
    /// </summary>
    public void ReplaceRunCurrentMapNode(RunMapNode newValue) {
        var index = StateComponentsLookup.RunCurrentMapNode;
        var component = (Velravex.RunCurrentMapNodeComponent)CreateComponent(index, typeof(Velravex.RunCurrentMapNodeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRunCurrentMapNode() {
        RemoveComponent(StateComponentsLookup.RunCurrentMapNode);
    }

    /// <summary>
    /// Holds an int fame amount for the run, separate from the fame vault slot.
    /// </summary>
    public Velravex.RunFameComponent runFame { get { return (Velravex.RunFameComponent)GetComponent(StateComponentsLookup.RunFame); } }
    public bool hasRunFame { get { return HasComponent(StateComponentsLookup.RunFame); } }

    /// <summary>
    /// Stores the starting run fame. Zero and negative numbers are kept as given.
    /// </summary>
    public void AddRunFame(int newValue) {
        var index = StateComponentsLookup.RunFame;
        var component = (Velravex.RunFameComponent)CreateComponent(index, typeof(Velravex.RunFameComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changes only by replacing. For example, 12 plus 3 becomes ReplaceRunFame(15), and the old
    /// component is pooled.
    /// </summary>
    public void ReplaceRunFame(int newValue) {
        var index = StateComponentsLookup.RunFame;
        var component = (Velravex.RunFameComponent)CreateComponent(index, typeof(Velravex.RunFameComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRunFame() {
        RemoveComponent(StateComponentsLookup.RunFame);
    }

    /// <summary>
    /// Holds a RunResult in Value. The slot being filled is itself what hasRunFinished reports.
    /// </summary>
    public Velravex.RunFinishedComponent runFinished { get { return (Velravex.RunFinishedComponent)GetComponent(StateComponentsLookup.RunFinished); } }
    public bool hasRunFinished { get { return HasComponent(StateComponentsLookup.RunFinished); } }

    /// <summary>
    /// Throws if a result is already recorded, so a second finish needs ReplaceRunFinished or a
    /// Remove first.
    /// </summary>
    public void AddRunFinished(RunResult newValue) {
        var index = StateComponentsLookup.RunFinished;
        var component = (Velravex.RunFinishedComponent)CreateComponent(index, typeof(Velravex.RunFinishedComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites any earlier result with the new RunResult.
    /// </summary>
    public void ReplaceRunFinished(RunResult newValue) {
        var index = StateComponentsLookup.RunFinished;
        var component = (Velravex.RunFinishedComponent)CreateComponent(index, typeof(Velravex.RunFinishedComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRunFinished() {
        RemoveComponent(StateComponentsLookup.RunFinished);
    }

    /// <summary>
    /// Holds the RunMap object, read as runMap.Value.
    /// </summary>
    public Velravex.RunMapComponent runMap { get { return (Velravex.RunMapComponent)GetComponent(StateComponentsLookup.RunMap); } }
    public bool hasRunMap { get { return HasComponent(StateComponentsLookup.RunMap); } }

    /// <summary>
    /// Attaches the map reference, and throws if a map is already present.
    /// </summary>
    public void AddRunMap(RunMap newValue) {
        var index = StateComponentsLookup.RunMap;
        var component = (Velravex.RunMapComponent)CreateComponent(index, typeof(Velravex.RunMapComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the whole map. The runCurrentMapNode slot is not changed by this call.
    /// </summary>
    public void ReplaceRunMap(RunMap newValue) {
        var index = StateComponentsLookup.RunMap;
        var component = (Velravex.RunMapComponent)CreateComponent(index, typeof(Velravex.RunMapComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRunMap() {
        RemoveComponent(StateComponentsLookup.RunMap);
    }

    /// <summary>
    /// Shared instance for the quick restart flag, used only while its pool is empty.
    /// </summary>
    static readonly Velravex.RunQuickRestartRequestComponent runQuickRestartRequestComponent = new Velravex.RunQuickRestartRequestComponent();

    /// <summary>
    /// True while a quick restart request is flagged. Setting true again before it is cleared does
    /// nothing.
    /// </summary>
    public bool isRunQuickRestartRequest {
        get { return HasComponent(StateComponentsLookup.RunQuickRestartRequest); }
        set {
            // The early comparison keeps a repeated request from reaching AddComponent and
            // throwing.
            if (value != isRunQuickRestartRequest) {
                var index = StateComponentsLookup.RunQuickRestartRequest;
                if (value) {
                    // Reuses a pooled flag instance when one exists, else the static one.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : runQuickRestartRequestComponent;

                    AddComponent(index, component);
                } else {
                    // Clearing pools the flag instance for the next request.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The only component here with three fields: UsedElementsData, RoomContainer and Pools. Read
    /// them through runRoomPools.
    /// </summary>
    public Velravex.RunRoomPoolsComponent runRoomPools { get { return (Velravex.RunRoomPoolsComponent)GetComponent(StateComponentsLookup.RunRoomPools); } }
    public bool hasRunRoomPools { get { return HasComponent(StateComponentsLookup.RunRoomPools); } }

    /// <summary>
    /// All three fields are assigned before AddComponent, so add listeners never see a half-filled
    /// component. A recycled instance has all three overwritten.
    /// </summary>
    public void AddRunRoomPools(ElementsGeneratorData newUsedElementsData, RoomContainer newRoomContainer, Dictionary<int, Pool> newPools) {
        var index = StateComponentsLookup.RunRoomPools;
        var component = (Velravex.RunRoomPoolsComponent)CreateComponent(index, typeof(Velravex.RunRoomPoolsComponent));
        component.UsedElementsData = newUsedElementsData;
        component.RoomContainer = newRoomContainer;
        // The dictionary of pools is stored by reference, so later edits through the caller's
        // dictionary raise no event.
        component.Pools = newPools;
        AddComponent(index, component);
    }

    /// <summary>
    /// No single field can be updated alone. Every replace must pass all three values again, even
    /// unchanged ones.
    /// </summary>
    public void ReplaceRunRoomPools(ElementsGeneratorData newUsedElementsData, RoomContainer newRoomContainer, Dictionary<int, Pool> newPools) {
        var index = StateComponentsLookup.RunRoomPools;
        var component = (Velravex.RunRoomPoolsComponent)CreateComponent(index, typeof(Velravex.RunRoomPoolsComponent));
        component.UsedElementsData = newUsedElementsData;
        component.RoomContainer = newRoomContainer;
        component.Pools = newPools;
        // The previous component, with its three references, goes back to the pool after the swap.
        ReplaceComponent(index, component);
    }

    public void RemoveRunRoomPools() {
        RemoveComponent(StateComponentsLookup.RunRoomPools);
    }

    /// <summary>
    /// Holds a RunStatsData value, read as runStats.Value.
    /// </summary>
    public Velravex.RunStatsComponent runStats { get { return (Velravex.RunStatsComponent)GetComponent(StateComponentsLookup.RunStats); } }
    public bool hasRunStats { get { return HasComponent(StateComponentsLookup.RunStats); } }

    /// <summary>
    /// Attaches the stats, and throws through Entitas if stats are already present.
    /// </summary>
    public void AddRunStats(RunStatsData newValue) {
        var index = StateComponentsLookup.RunStats;
        var component = (Velravex.RunStatsComponent)CreateComponent(index, typeof(Velravex.RunStatsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or updates the stats. Changes written directly into runStats.Value raise no event.
    /// </summary>
    public void ReplaceRunStats(RunStatsData newValue) {
        var index = StateComponentsLookup.RunStats;
        var component = (Velravex.RunStatsComponent)CreateComponent(index, typeof(Velravex.RunStatsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRunStats() {
        RemoveComponent(StateComponentsLookup.RunStats);
    }

    /// <summary>
    /// Shared SceneReady instance, used when no pooled one is waiting.
    /// </summary>
    static readonly Velravex.SceneReadyComponent sceneReadyComponent = new Velravex.SceneReadyComponent();

    /// <summary>
    /// True while the scene-ready flag is set. Setting false when it is already clear does nothing.
    /// </summary>
    public bool isSceneReady {
        get { return HasComponent(StateComponentsLookup.SceneReady); }
        set {
            // Only a real change reaches Entitas, which avoids both the duplicate-add and the
            // missing-remove errors.
            if (value != isSceneReady) {
                var index = StateComponentsLookup.SceneReady;
                if (value) {
                    // Takes from the context's pool first, so the static instance may move between
                    // entities over time.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : sceneReadyComponent;

                    AddComponent(index, component);
                } else {
                    // Clearing the flag pools its instance.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the Settings flag, apart from the many settings value slots.
    /// </summary>
    static readonly Velravex.SettingsComponent settingsComponent = new Velravex.SettingsComponent();

    /// <summary>
    /// A flag with no data, true while the Settings slot is filled. It is unrelated to the values
    /// stored in the other settings slots.
    /// </summary>
    public bool isSettings {
        get { return HasComponent(StateComponentsLookup.Settings); }
        set {
            // The equality check turns repeated writes of the same value into no-ops.
            if (value != isSettings) {
                var index = StateComponentsLookup.Settings;
                if (value) {
                    // Pool first, otherwise the shared instance.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : settingsComponent;

                    AddComponent(index, component);
                } else {
                    // Removing returns the instance to the pool for the next set.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds ShopSettings, read as shopSettings.Value.
    /// </summary>
    public Velravex.ShopSettingsComponent shopSettings { get { return (Velravex.ShopSettingsComponent)GetComponent(StateComponentsLookup.ShopSettings); } }
    public bool hasShopSettings { get { return HasComponent(StateComponentsLookup.ShopSettings); } }

    /// <summary>
    /// Fills the shop settings slot, and throws if it is already filled.
    /// </summary>
    public void AddShopSettings(ShopSettings newValue) {
        var index = StateComponentsLookup.ShopSettings;
        var component = (Velravex.ShopSettingsComponent)CreateComponent(index, typeof(Velravex.ShopSettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or updates shop settings, and pools the previous component.
    /// </summary>
    public void ReplaceShopSettings(ShopSettings newValue) {
        var index = StateComponentsLookup.ShopSettings;
        var component = (Velravex.ShopSettingsComponent)CreateComponent(index, typeof(Velravex.ShopSettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveShopSettings() {
        RemoveComponent(StateComponentsLookup.ShopSettings);
    }

    /// <summary>
    /// Holds a pending tutorial dialogue request as a TutorialDialogueType.
    /// </summary>
    public Velravex.ShowTutorialDialogueRequestComponent showTutorialDialogueRequest { get { return (Velravex.ShowTutorialDialogueRequestComponent)GetComponent(StateComponentsLookup.ShowTutorialDialogueRequest); } }
    public bool hasShowTutorialDialogueRequest { get { return HasComponent(StateComponentsLookup.ShowTutorialDialogueRequest); } }

    /// <summary>
    /// Only one request fits in the slot. A second Add while one is pending throws in Entitas.
    /// </summary>
    public void AddShowTutorialDialogueRequest(TutorialDialogueType newValue) {
        var index = StateComponentsLookup.ShowTutorialDialogueRequest;
        var component = (Velravex.ShowTutorialDialogueRequestComponent)CreateComponent(index, typeof(Velravex.ShowTutorialDialogueRequestComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites a pending request, so of two quick requests only the later type remains.
    /// </summary>
    public void ReplaceShowTutorialDialogueRequest(TutorialDialogueType newValue) {
        var index = StateComponentsLookup.ShowTutorialDialogueRequest;
        var component = (Velravex.ShowTutorialDialogueRequestComponent)CreateComponent(index, typeof(Velravex.ShowTutorialDialogueRequestComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the pending request, and throws if there is none.
    /// </summary>
    public void RemoveShowTutorialDialogueRequest() {
        RemoveComponent(StateComponentsLookup.ShowTutorialDialogueRequest);
    }

    /// <summary>
    /// Holds the specials catalog, separate from the specials service slot.
    /// </summary>
    public Velravex.SpecialsCatalogComponent specialsCatalog { get { return (Velravex.SpecialsCatalogComponent)GetComponent(StateComponentsLookup.SpecialsCatalog); } }
    public bool hasSpecialsCatalog { get { return HasComponent(StateComponentsLookup.SpecialsCatalog); } }

    /// <summary>
    /// Attaches the catalog reference in a pooled component.
    /// </summary>
    public void AddSpecialsCatalog(SpecialsCatalog newValue) {
        var index = StateComponentsLookup.SpecialsCatalog;
        var component = (Velravex.SpecialsCatalogComponent)CreateComponent(index, typeof(Velravex.SpecialsCatalogComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the catalog and raises a replaced event.
    /// </summary>
    public void ReplaceSpecialsCatalog(SpecialsCatalog newValue) {
        var index = StateComponentsLookup.SpecialsCatalog;
        var component = (Velravex.SpecialsCatalogComponent)CreateComponent(index, typeof(Velravex.SpecialsCatalogComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSpecialsCatalog() {
        RemoveComponent(StateComponentsLookup.SpecialsCatalog);
    }

    /// <summary>
    /// Holds a SpecialsService reference, read as specialsService.Value.
    /// </summary>
    public Velravex.SpecialsServiceComponent specialsService { get { return (Velravex.SpecialsServiceComponent)GetComponent(StateComponentsLookup.SpecialsService); } }
    public bool hasSpecialsService { get { return HasComponent(StateComponentsLookup.SpecialsService); } }

    /// <summary>
    /// Sets the service before attaching, so add listeners can use it.
    /// </summary>
    public void AddSpecialsService(SpecialsService newValue) {
        var index = StateComponentsLookup.SpecialsService;
        var component = (Velravex.SpecialsServiceComponent)CreateComponent(index, typeof(Velravex.SpecialsServiceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the service reference. Cached reads keep the old object.
    /// </summary>
    public void ReplaceSpecialsService(SpecialsService newValue) {
        var index = StateComponentsLookup.SpecialsService;
        var component = (Velravex.SpecialsServiceComponent)CreateComponent(index, typeof(Velravex.SpecialsServiceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSpecialsService() {
        RemoveComponent(StateComponentsLookup.SpecialsService);
    }

    /// <summary>
    /// Holds the sponsors catalog, apart from the sponsors service and tiers slots.
    /// </summary>
    public Velravex.SponsorsCatalogComponent sponsorsCatalog { get { return (Velravex.SponsorsCatalogComponent)GetComponent(StateComponentsLookup.SponsorsCatalog); } }
    public bool hasSponsorsCatalog { get { return HasComponent(StateComponentsLookup.SponsorsCatalog); } }

    /// <summary>
    /// Attaches the catalog, and throws if one is already present.
    /// </summary>
    public void AddSponsorsCatalog(SponsorsCatalog newValue) {
        var index = StateComponentsLookup.SponsorsCatalog;
        var component = (Velravex.SponsorsCatalogComponent)CreateComponent(index, typeof(Velravex.SponsorsCatalogComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the catalog as a whole.
    /// </summary>
    public void ReplaceSponsorsCatalog(SponsorsCatalog newValue) {
        var index = StateComponentsLookup.SponsorsCatalog;
        var component = (Velravex.SponsorsCatalogComponent)CreateComponent(index, typeof(Velravex.SponsorsCatalogComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSponsorsCatalog() {
        RemoveComponent(StateComponentsLookup.SponsorsCatalog);
    }

    /// <summary>
    /// Holds a SponsorsService reference.
    /// </summary>
    public Velravex.SponsorsServiceComponent sponsorsService { get { return (Velravex.SponsorsServiceComponent)GetComponent(StateComponentsLookup.SponsorsService); } }
    public bool hasSponsorsService { get { return HasComponent(StateComponentsLookup.SponsorsService); } }

    /// <summary>
    /// Stores the service reference before AddComponent runs.
    /// </summary>
    public void AddSponsorsService(SponsorsService newValue) {
        var index = StateComponentsLookup.SponsorsService;
        var component = (Velravex.SponsorsServiceComponent)CreateComponent(index, typeof(Velravex.SponsorsServiceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or updates the service, and pools the previous component.
    /// </summary>
    public void ReplaceSponsorsService(SponsorsService newValue) {
        var index = StateComponentsLookup.SponsorsService;
        var component = (Velravex.SponsorsServiceComponent)CreateComponent(index, typeof(Velravex.SponsorsServiceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSponsorsService() {
        RemoveComponent(StateComponentsLookup.SponsorsService);
    }

    /// <summary>
    /// Wraps a dictionary from SponsorType to an int. Reading returns the same dictionary that was
    /// stored.
    /// </summary>
    public Velravex.SponsorsTiersComponent sponsorsTiers { get { return (Velravex.SponsorsTiersComponent)GetComponent(StateComponentsLookup.SponsorsTiers); } }
    public bool hasSponsorsTiers { get { return HasComponent(StateComponentsLookup.SponsorsTiers); } }

    /// <summary>
    /// The dictionary is kept by reference, so a changed tier written into it raises no event by
    /// itself.
    /// </summary>
    public void AddSponsorsTiers(Dictionary<SponsorType, int> newValue) {
        var index = StateComponentsLookup.SponsorsTiers;
        var component = (Velravex.SponsorsTiersComponent)CreateComponent(index, typeof(Velravex.SponsorsTiersComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A fresh component is built each time, so passing the same dictionary after changing one tier
    /// from 0 to 1 still raises a replaced event.
    /// </summary>
    public void ReplaceSponsorsTiers(Dictionary<SponsorType, int> newValue) {
        var index = StateComponentsLookup.SponsorsTiers;
        var component = (Velravex.SponsorsTiersComponent)CreateComponent(index, typeof(Velravex.SponsorsTiersComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSponsorsTiers() {
        RemoveComponent(StateComponentsLookup.SponsorsTiers);
    }

    /// <summary>
    /// Holds storage through the IStorage interface, so any implementation fits.
    /// </summary>
    public Velravex.StorageComponent storage { get { return (Velravex.StorageComponent)GetComponent(StateComponentsLookup.Storage); } }
    public bool hasStorage { get { return HasComponent(StateComponentsLookup.Storage); } }

    /// <summary>
    /// Stores the interface reference, and throws if storage is already attached.
    /// </summary>
    public void AddStorage(IStorage newValue) {
        var index = StateComponentsLookup.Storage;
        var component = (Velravex.StorageComponent)CreateComponent(index, typeof(Velravex.StorageComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps which storage implementation the entity points to.
    /// </summary>
    public void ReplaceStorage(IStorage newValue) {
        var index = StateComponentsLookup.Storage;
        var component = (Velravex.StorageComponent)CreateComponent(index, typeof(Velravex.StorageComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the slot only. Nothing here flushes or closes the storage object.
    /// </summary>
    public void RemoveStorage() {
        RemoveComponent(StateComponentsLookup.Storage);
    }

    /// <summary>
    /// Holds SurfacesSettings, read as surfacesSettings.Value.
    /// </summary>
    public Velravex.SurfacesSettingsComponent surfacesSettings { get { return (Velravex.SurfacesSettingsComponent)GetComponent(StateComponentsLookup.SurfacesSettings); } }
    public bool hasSurfacesSettings { get { return HasComponent(StateComponentsLookup.SurfacesSettings); } }

    /// <summary>
    /// Fills the slot for the first time.
    /// </summary>
    public void AddSurfacesSettings(SurfacesSettings newValue) {
        var index = StateComponentsLookup.SurfacesSettings;
        var component = (Velravex.SurfacesSettingsComponent)CreateComponent(index, typeof(Velravex.SurfacesSettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or updates surfaces settings without throwing for a filled slot.
    /// </summary>
    public void ReplaceSurfacesSettings(SurfacesSettings newValue) {
        var index = StateComponentsLookup.SurfacesSettings;
        var component = (Velravex.SurfacesSettingsComponent)CreateComponent(index, typeof(Velravex.SurfacesSettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurfacesSettings() {
        RemoveComponent(StateComponentsLookup.SurfacesSettings);
    }

    /// <summary>
    /// Holds a TrophiesService reference, separate from the trophies vault amount.
    /// </summary>
    public Velravex.TrophiesServiceComponent trophiesService { get { return (Velravex.TrophiesServiceComponent)GetComponent(StateComponentsLookup.TrophiesService); } }
    public bool hasTrophiesService { get { return HasComponent(StateComponentsLookup.TrophiesService); } }

    /// <summary>
    /// Stores the reference before attaching the component.
    /// </summary>
    public void AddTrophiesService(TrophiesService newValue) {
        var index = StateComponentsLookup.TrophiesService;
        var component = (Velravex.TrophiesServiceComponent)CreateComponent(index, typeof(Velravex.TrophiesServiceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the service reference and pools the old component.
    /// </summary>
    public void ReplaceTrophiesService(TrophiesService newValue) {
        var index = StateComponentsLookup.TrophiesService;
        var component = (Velravex.TrophiesServiceComponent)CreateComponent(index, typeof(Velravex.TrophiesServiceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTrophiesService() {
        RemoveComponent(StateComponentsLookup.TrophiesService);
    }

    /// <summary>
    /// Holds an int count in Value with no range check.
    /// </summary>
    public Velravex.TrophiesVaultComponent trophiesVault { get { return (Velravex.TrophiesVaultComponent)GetComponent(StateComponentsLookup.TrophiesVault); } }
    public bool hasTrophiesVault { get { return HasComponent(StateComponentsLookup.TrophiesVault); } }

    /// <summary>
    /// Stores the initial count, and throws if a vault is already present.
    /// </summary>
    public void AddTrophiesVault(int newValue) {
        var index = StateComponentsLookup.TrophiesVault;
        var component = (Velravex.TrophiesVaultComponent)CreateComponent(index, typeof(Velravex.TrophiesVaultComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Counts change only by replacing. For example, going from 4 to 5 trophies is
    /// ReplaceTrophiesVault(5).
    /// </summary>
    public void ReplaceTrophiesVault(int newValue) {
        var index = StateComponentsLookup.TrophiesVault;
        var component = (Velravex.TrophiesVaultComponent)CreateComponent(index, typeof(Velravex.TrophiesVaultComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTrophiesVault() {
        RemoveComponent(StateComponentsLookup.TrophiesVault);
    }

    /// <summary>
    /// Holds a TutorialService reference, separate from tutorial settings and pending dialogue
    /// requests.
    /// </summary>
    public Velravex.TutorialServiceComponent tutorialService { get { return (Velravex.TutorialServiceComponent)GetComponent(StateComponentsLookup.TutorialService); } }
    public bool hasTutorialService { get { return HasComponent(StateComponentsLookup.TutorialService); } }

    /// <summary>
    /// Attaches the service, and throws if one is already present.
    /// </summary>
    public void AddTutorialService(TutorialService newValue) {
        var index = StateComponentsLookup.TutorialService;
        var component = (Velravex.TutorialServiceComponent)CreateComponent(index, typeof(Velravex.TutorialServiceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the service, whether or not one was set before.
    /// </summary>
    public void ReplaceTutorialService(TutorialService newValue) {
        var index = StateComponentsLookup.TutorialService;
        var component = (Velravex.TutorialServiceComponent)CreateComponent(index, typeof(Velravex.TutorialServiceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTutorialService() {
        RemoveComponent(StateComponentsLookup.TutorialService);
    }

    /// <summary>
    /// Holds TutorialSettings, read as tutorialSettings.Value.
    /// </summary>
    public Velravex.TutorialSettingsComponent tutorialSettings { get { return (Velravex.TutorialSettingsComponent)GetComponent(StateComponentsLookup.TutorialSettings); } }
    public bool hasTutorialSettings { get { return HasComponent(StateComponentsLookup.TutorialSettings); } }

    /// <summary>
    /// Fills the tutorial settings slot for the first time.
    /// </summary>
    public void AddTutorialSettings(TutorialSettings newValue) {
        var index = StateComponentsLookup.TutorialSettings;
        var component = (Velravex.TutorialSettingsComponent)CreateComponent(index, typeof(Velravex.TutorialSettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or updates tutorial settings, and pools the previous component.
    /// </summary>
    public void ReplaceTutorialSettings(TutorialSettings newValue) {
        var index = StateComponentsLookup.TutorialSettings;
        var component = (Velravex.TutorialSettingsComponent)CreateComponent(index, typeof(Velravex.TutorialSettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTutorialSettings() {
        RemoveComponent(StateComponentsLookup.TutorialSettings);
    }

    /// <summary>
    /// The field is Id on UserComponent, read as user.Id. This is a different slot from the Id
    /// component read as id.value.
    /// </summary>
    public Velravex.UserComponent user { get { return (Velravex.UserComponent)GetComponent(StateComponentsLookup.User); } }
    public bool hasUser { get { return HasComponent(StateComponentsLookup.User); } }

    /// <summary>
    /// For example, AddUser(3) and AddId(3) fill two separate slots, and removing one leaves the
    /// other in place.
    /// </summary>
    public void AddUser(int newId) {
        var index = StateComponentsLookup.User;
        var component = (Velravex.UserComponent)CreateComponent(index, typeof(Velravex.UserComponent));
        component.Id = newId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the stored user number and raises a replaced event.
    /// </summary>
    public void ReplaceUser(int newId) {
        var index = StateComponentsLookup.User;
        var component = (Velravex.UserComponent)CreateComponent(index, typeof(Velravex.UserComponent));
        component.Id = newId;
        ReplaceComponent(index, component);
    }

    public void RemoveUser() {
        RemoveComponent(StateComponentsLookup.User);
    }

    /// <summary>
    /// Shared instance for the lost-controller flag, used only while its pool is empty.
    /// </summary>
    static readonly Velravex.UserControllerLostComponent userControllerLostComponent = new Velravex.UserControllerLostComponent();

    /// <summary>
    /// True while the lost-controller flag is set. A repeated true is ignored.
    /// </summary>
    public bool isUserControllerLost {
        get { return HasComponent(StateComponentsLookup.UserControllerLost); }
        set {
            // The change check prevents both a duplicate add and a removal of a missing flag.
            if (value != isUserControllerLost) {
                var index = StateComponentsLookup.UserControllerLost;
                if (value) {
                    // Prefers a pooled instance, otherwise the static one.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : userControllerLostComponent;

                    AddComponent(index, component);
                } else {
                    // Clearing pushes the instance back into the pool for later sets.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds the current PlayerData, separate from the starting data slot of the same type.
    /// </summary>
    public Velravex.UserPlayerDataComponent userPlayerData { get { return (Velravex.UserPlayerDataComponent)GetComponent(StateComponentsLookup.UserPlayerData); } }
    public bool hasUserPlayerData { get { return HasComponent(StateComponentsLookup.UserPlayerData); } }

    /// <summary>
    /// Fills the current player data slot only. The starting data slot is not touched.
    /// </summary>
    public void AddUserPlayerData(PlayerData newValue) {
        var index = StateComponentsLookup.UserPlayerData;
        var component = (Velravex.UserPlayerDataComponent)CreateComponent(index, typeof(Velravex.UserPlayerDataComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updates current data. userPlayerStartingData keeps whatever was stored there.
    /// </summary>
    public void ReplaceUserPlayerData(PlayerData newValue) {
        var index = StateComponentsLookup.UserPlayerData;
        var component = (Velravex.UserPlayerDataComponent)CreateComponent(index, typeof(Velravex.UserPlayerDataComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveUserPlayerData() {
        RemoveComponent(StateComponentsLookup.UserPlayerData);
    }

    /// <summary>
    /// Holds PlayerData as well, in its own slot apart from userPlayerData.
    /// </summary>
    public Velravex.UserPlayerStartingDataComponent userPlayerStartingData { get { return (Velravex.UserPlayerStartingDataComponent)GetComponent(StateComponentsLookup.UserPlayerStartingData); } }
    public bool hasUserPlayerStartingData { get { return HasComponent(StateComponentsLookup.UserPlayerStartingData); } }

    /// <summary>
    /// Both data slots accept PlayerData, but each must be added on its own.
    /// </summary>
    public void AddUserPlayerStartingData(PlayerData newValue) {
        var index = StateComponentsLookup.UserPlayerStartingData;
        var component = (Velravex.UserPlayerStartingDataComponent)CreateComponent(index, typeof(Velravex.UserPlayerStartingDataComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing the starting data never changes the current player data slot.
    /// </summary>
    public void ReplaceUserPlayerStartingData(PlayerData newValue) {
        var index = StateComponentsLookup.UserPlayerStartingData;
        var component = (Velravex.UserPlayerStartingDataComponent)CreateComponent(index, typeof(Velravex.UserPlayerStartingDataComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveUserPlayerStartingData() {
        RemoveComponent(StateComponentsLookup.UserPlayerStartingData);
    }

    /// <summary>
    /// Holds UsersSettings, read as usersSettings.Value.
    /// </summary>
    public Velravex.UsersSettingsComponent usersSettings { get { return (Velravex.UsersSettingsComponent)GetComponent(StateComponentsLookup.UsersSettings); } }
    public bool hasUsersSettings { get { return HasComponent(StateComponentsLookup.UsersSettings); } }

    /// <summary>
    /// Fills the slot, and throws if users settings are already present.
    /// </summary>
    public void AddUsersSettings(UsersSettings newValue) {
        var index = StateComponentsLookup.UsersSettings;
        var component = (Velravex.UsersSettingsComponent)CreateComponent(index, typeof(Velravex.UsersSettingsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or updates users settings, and pools the old component.
    /// </summary>
    public void ReplaceUsersSettings(UsersSettings newValue) {
        var index = StateComponentsLookup.UsersSettings;
        var component = (Velravex.UsersSettingsComponent)CreateComponent(index, typeof(Velravex.UsersSettingsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveUsersSettings() {
        RemoveComponent(StateComponentsLookup.UsersSettings);
    }

    /// <summary>
    /// Holds vibration through the IVibrationService interface, so any implementation can be
    /// stored.
    /// </summary>
    public Velravex.VibrationServiceComponent vibrationService { get { return (Velravex.VibrationServiceComponent)GetComponent(StateComponentsLookup.VibrationService); } }
    public bool hasVibrationService { get { return HasComponent(StateComponentsLookup.VibrationService); } }

    /// <summary>
    /// Stores the interface reference before the add so that listeners can use it.
    /// </summary>
    public void AddVibrationService(IVibrationService newValue) {
        var index = StateComponentsLookup.VibrationService;
        var component = (Velravex.VibrationServiceComponent)CreateComponent(index, typeof(Velravex.VibrationServiceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the implementation. Earlier cached reads keep the old service.
    /// </summary>
    public void ReplaceVibrationService(IVibrationService newValue) {
        var index = StateComponentsLookup.VibrationService;
        var component = (Velravex.VibrationServiceComponent)CreateComponent(index, typeof(Velravex.VibrationServiceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveVibrationService() {
        RemoveComponent(StateComponentsLookup.VibrationService);
    }

    /// <summary>
    /// Holds a WeaponsService reference, separate from the player weapons catalog.
    /// </summary>
    public Velravex.WeaponsServiceComponent weaponsService { get { return (Velravex.WeaponsServiceComponent)GetComponent(StateComponentsLookup.WeaponsService); } }
    public bool hasWeaponsService { get { return HasComponent(StateComponentsLookup.WeaponsService); } }

    /// <summary>
    /// Attaches the service, and throws through Entitas if one is already present.
    /// </summary>
    public void AddWeaponsService(WeaponsService newValue) {
        var index = StateComponentsLookup.WeaponsService;
        var component = (Velravex.WeaponsServiceComponent)CreateComponent(index, typeof(Velravex.WeaponsServiceComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or updates the service reference, and the displaced component returns to the pool.
    /// </summary>
    public void ReplaceWeaponsService(WeaponsService newValue) {
        var index = StateComponentsLookup.WeaponsService;
        var component = (Velravex.WeaponsServiceComponent)CreateComponent(index, typeof(Velravex.WeaponsServiceComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws when no weapons service is attached, so check hasWeaponsService first.
    /// </summary>
    public void RemoveWeaponsService() {
        RemoveComponent(StateComponentsLookup.WeaponsService);
    }
}
