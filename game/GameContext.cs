/*
 * Holds the Game world's entities and gives typed access to its one-per-context values: two
 * cameras, view bounds, factories, view pools, the views root, the current room and a boss death
 * behaviour. Each value lives on its own entity, found through a matcher group that should hold at
 * most one member. Set creates that entity and throws if one already exists; Replace updates the
 * existing entity or creates it on first use; Remove destroys it. The has-properties must be
 * checked before reading a value or calling Remove, since the entity getters return null when
 * nothing is stored.
 */
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;
using Velravex;
using UnityEngine;
using Velravex.Factory;

public sealed class GameContext : Entitas.Context<GameEntity> {

    /// <summary>
    /// Entitas Context arguments in order: the total component count each entity allocates, which
    /// must cover every index in GameComponentsLookup, then the starting creation index, the names
    /// and types shown in debugging tools, the reference-counting strategy and the factory for new
    /// entities.
    /// </summary>
    public GameContext()
        : base(
            518,
            0,
            new Entitas.ContextInfo(
                "Game",
                GameComponentsLookup.componentNames,
                GameComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.SafeAERC(entity),
            () => new GameEntity()
        ) {
    }

    /// <summary>
    /// GetGroup returns the cached group for this matcher, so repeated reads do not rebuild it;
    /// GetSingleEntity yields null when the group is empty and throws when it holds more than one
    /// entity.
    /// </summary>
    public GameEntity bossDeathSequenceBehaviourEntity { get { return GetGroup(GameMatcher.BossDeathSequenceBehaviour).GetSingleEntity(); } }
    /// <summary>
    /// Reads through the entity getter, so with no entity present this throws a
    /// NullReferenceException rather than returning null; check hasBossDeathSequenceBehaviour
    /// first.
    /// </summary>
    public Velravex.BossDeathSequenceBehaviourComponent bossDeathSequenceBehaviour { get { return bossDeathSequenceBehaviourEntity.bossDeathSequenceBehaviour; } }
    /// <summary>
    /// True exactly when the group holds one entity; it also throws if two entities have the
    /// component, since it goes through GetSingleEntity.
    /// </summary>
    public bool hasBossDeathSequenceBehaviour { get { return bossDeathSequenceBehaviourEntity != null; } }

    /// <summary>
    /// Creates a fresh entity carrying only this component and returns it, so the caller can add
    /// further components to the same entity.
    /// </summary>
    public GameEntity SetBossDeathSequenceBehaviour(Velravex.BossDeathSequenceBehaviour newValue) {
        // Refuses a second instance so that GetSingleEntity never meets two matching entities
        // later.
        if (hasBossDeathSequenceBehaviour) {
            throw new Entitas.EntitasException("Could not set BossDeathSequenceBehaviour!\n" + this + " already has an entity with Velravex.BossDeathSequenceBehaviourComponent!",
                "You should check if the context already has a bossDeathSequenceBehaviourEntity before setting it or use context.ReplaceBossDeathSequenceBehaviour().");
        }
        // The new entity joins the BossDeathSequenceBehaviour group as soon as the component is
        // added, so the getters above see it right away.
        var entity = CreateEntity();
        entity.AddBossDeathSequenceBehaviour(newValue);
        return entity;
    }

    /// <summary>
    /// Idempotent setter: the first call creates the entity through SetBossDeathSequenceBehaviour,
    /// and later calls reuse it, so the context never ends up with two.
    /// </summary>
    public void ReplaceBossDeathSequenceBehaviour(Velravex.BossDeathSequenceBehaviour newValue) {
        var entity = bossDeathSequenceBehaviourEntity;
        if (entity == null) {
            entity = SetBossDeathSequenceBehaviour(newValue);
        } else {
            // Replacing on the same entity keeps its identity, so groups and reactive systems see
            // a replaced component instead of a removed entity and a new one.
            entity.ReplaceBossDeathSequenceBehaviour(newValue);
        }
    }

    /// <summary>
    /// Destroy removes every component on that entity, not only this one, so anything else attached
    /// to the entity by other code is lost as well. With no entity present, the null getter makes
    /// this throw.
    /// </summary>
    public void RemoveBossDeathSequenceBehaviour() {
        bossDeathSequenceBehaviourEntity.Destroy();
    }

    /// <summary>
    /// Same single-entity lookup as the boss behaviour, on its own group, so each factory lives on
    /// a separate entity.
    /// </summary>
    public GameEntity buffFactoryEntity { get { return GetGroup(GameMatcher.BuffFactory).GetSingleEntity(); } }
    public Velravex.BuffFactoryComponent buffFactory { get { return buffFactoryEntity.buffFactory; } }
    public bool hasBuffFactory { get { return buffFactoryEntity != null; } }

    /// <summary>
    /// Stores the factory through its interface, so any IBuffFactory implementation can be set
    /// here; a second call without Remove throws.
    /// </summary>
    public GameEntity SetBuffFactory(Velravex.IBuffFactory newValue) {
        if (hasBuffFactory) {
            throw new Entitas.EntitasException("Could not set BuffFactory!\n" + this + " already has an entity with Velravex.BuffFactoryComponent!",
                "You should check if the context already has a buffFactoryEntity before setting it or use context.ReplaceBuffFactory().");
        }
        var entity = CreateEntity();
        entity.AddBuffFactory(newValue);
        return entity;
    }

    /// <summary>
    /// Example: with no buff factory stored, ReplaceBuffFactory(a) creates one entity; a later
    /// ReplaceBuffFactory(b) swaps a for b on that same entity.
    /// </summary>
    public void ReplaceBuffFactory(Velravex.IBuffFactory newValue) {
        var entity = buffFactoryEntity;
        if (entity == null) {
            entity = SetBuffFactory(newValue);
        } else {
            entity.ReplaceBuffFactory(newValue);
        }
    }

    public void RemoveBuffFactory() {
        buffFactoryEntity.Destroy();
    }

    /// <summary>
    /// The main and UI cameras both hold a Camera but use separate components and groups, so both
    /// can be stored at once without clashing.
    /// </summary>
    public GameEntity cameraMainCameraEntity { get { return GetGroup(GameMatcher.CameraMainCamera).GetSingleEntity(); } }
    public Velravex.CameraMainCameraComponent cameraMainCamera { get { return cameraMainCameraEntity.cameraMainCamera; } }
    public bool hasCameraMainCamera { get { return cameraMainCameraEntity != null; } }

    /// <summary>
    /// Throws if a main camera entity already exists; to switch cameras at runtime, use
    /// ReplaceCameraMainCamera.
    /// </summary>
    public GameEntity SetCameraMainCamera(Camera newValue) {
        if (hasCameraMainCamera) {
            throw new Entitas.EntitasException("Could not set CameraMainCamera!\n" + this + " already has an entity with Velravex.CameraMainCameraComponent!",
                "You should check if the context already has a cameraMainCameraEntity before setting it or use context.ReplaceCameraMainCamera().");
        }
        var entity = CreateEntity();
        entity.AddCameraMainCamera(newValue);
        return entity;
    }

    public void ReplaceCameraMainCamera(Camera newValue) {
        var entity = cameraMainCameraEntity;
        if (entity == null) {
            entity = SetCameraMainCamera(newValue);
        } else {
            entity.ReplaceCameraMainCamera(newValue);
        }
    }

    public void RemoveCameraMainCamera() {
        cameraMainCameraEntity.Destroy();
    }

    /// <summary>
    /// Lookup for the UI camera; reading cameraUi before anything is stored throws, so guard with
    /// hasCameraUi.
    /// </summary>
    public GameEntity cameraUiEntity { get { return GetGroup(GameMatcher.CameraUi).GetSingleEntity(); } }
    public Velravex.CameraUiComponent cameraUi { get { return cameraUiEntity.cameraUi; } }
    public bool hasCameraUi { get { return cameraUiEntity != null; } }

    public GameEntity SetCameraUi(Camera newValue) {
        if (hasCameraUi) {
            throw new Entitas.EntitasException("Could not set CameraUi!\n" + this + " already has an entity with Velravex.CameraUiComponent!",
                "You should check if the context already has a cameraUiEntity before setting it or use context.ReplaceCameraUi().");
        }
        var entity = CreateEntity();
        entity.AddCameraUi(newValue);
        return entity;
    }

    public void ReplaceCameraUi(Camera newValue) {
        var entity = cameraUiEntity;
        if (entity == null) {
            entity = SetCameraUi(newValue);
        } else {
            entity.ReplaceCameraUi(newValue);
        }
    }

    public void RemoveCameraUi() {
        cameraUiEntity.Destroy();
    }

    /// <summary>
    /// Holds a CameraViewBounds value; the component type is Velravex.CameraViewBoundsComponent
    /// while the stored value uses the CameraViewBounds type from the imported namespaces.
    /// </summary>
    public GameEntity cameraViewBoundsEntity { get { return GetGroup(GameMatcher.CameraViewBounds).GetSingleEntity(); } }
    public Velravex.CameraViewBoundsComponent cameraViewBounds { get { return cameraViewBoundsEntity.cameraViewBounds; } }
    public bool hasCameraViewBounds { get { return cameraViewBoundsEntity != null; } }

    public GameEntity SetCameraViewBounds(CameraViewBounds newValue) {
        if (hasCameraViewBounds) {
            throw new Entitas.EntitasException("Could not set CameraViewBounds!\n" + this + " already has an entity with Velravex.CameraViewBoundsComponent!",
                "You should check if the context already has a cameraViewBoundsEntity before setting it or use context.ReplaceCameraViewBounds().");
        }
        var entity = CreateEntity();
        entity.AddCameraViewBounds(newValue);
        return entity;
    }

    /// <summary>
    /// Updating the bounds through Replace on the existing entity notifies observers of this
    /// component each time it is called.
    /// </summary>
    public void ReplaceCameraViewBounds(CameraViewBounds newValue) {
        var entity = cameraViewBoundsEntity;
        if (entity == null) {
            entity = SetCameraViewBounds(newValue);
        } else {
            entity.ReplaceCameraViewBounds(newValue);
        }
    }

    public void RemoveCameraViewBounds() {
        cameraViewBoundsEntity.Destroy();
    }

    /// <summary>
    /// Character class factory singleton; the getter chain throws on a null entity just as the
    /// others do.
    /// </summary>
    public GameEntity characterClassFactoryEntity { get { return GetGroup(GameMatcher.CharacterClassFactory).GetSingleEntity(); } }
    public Velravex.CharacterClassFactoryComponent characterClassFactory { get { return characterClassFactoryEntity.characterClassFactory; } }
    public bool hasCharacterClassFactory { get { return characterClassFactoryEntity != null; } }

    public GameEntity SetCharacterClassFactory(Velravex.ICharacterClassFactory newValue) {
        if (hasCharacterClassFactory) {
            throw new Entitas.EntitasException("Could not set CharacterClassFactory!\n" + this + " already has an entity with Velravex.CharacterClassFactoryComponent!",
                "You should check if the context already has a characterClassFactoryEntity before setting it or use context.ReplaceCharacterClassFactory().");
        }
        var entity = CreateEntity();
        entity.AddCharacterClassFactory(newValue);
        return entity;
    }

    /// <summary>
    /// Creates the entity on first call and replaces the factory on later calls, without throwing
    /// in either case.
    /// </summary>
    public void ReplaceCharacterClassFactory(Velravex.ICharacterClassFactory newValue) {
        var entity = characterClassFactoryEntity;
        if (entity == null) {
            entity = SetCharacterClassFactory(newValue);
        } else {
            entity.ReplaceCharacterClassFactory(newValue);
        }
    }

    public void RemoveCharacterClassFactory() {
        characterClassFactoryEntity.Destroy();
    }

    /// <summary>
    /// Enemy factory lookup; because it uses GetSingleEntity, a second entity with this component
    /// added by other means makes every accessor here throw.
    /// </summary>
    public GameEntity enemyFactoryEntity { get { return GetGroup(GameMatcher.EnemyFactory).GetSingleEntity(); } }
    public Velravex.EnemyFactoryComponent enemyFactory { get { return enemyFactoryEntity.enemyFactory; } }
    public bool hasEnemyFactory { get { return enemyFactoryEntity != null; } }

    public GameEntity SetEnemyFactory(Velravex.IEnemyFactory newValue) {
        if (hasEnemyFactory) {
            throw new Entitas.EntitasException("Could not set EnemyFactory!\n" + this + " already has an entity with Velravex.EnemyFactoryComponent!",
                "You should check if the context already has a enemyFactoryEntity before setting it or use context.ReplaceEnemyFactory().");
        }
        var entity = CreateEntity();
        entity.AddEnemyFactory(newValue);
        return entity;
    }

    public void ReplaceEnemyFactory(Velravex.IEnemyFactory newValue) {
        var entity = enemyFactoryEntity;
        if (entity == null) {
            entity = SetEnemyFactory(newValue);
        } else {
            entity.ReplaceEnemyFactory(newValue);
        }
    }

    public void RemoveEnemyFactory() {
        enemyFactoryEntity.Destroy();
    }

    /// <summary>
    /// The player factory and the player mob factory are separate components with separate groups,
    /// so setting one neither affects nor requires the other.
    /// </summary>
    public GameEntity playerFactoryEntity { get { return GetGroup(GameMatcher.PlayerFactory).GetSingleEntity(); } }
    public Velravex.PlayerFactoryComponent playerFactory { get { return playerFactoryEntity.playerFactory; } }
    public bool hasPlayerFactory { get { return playerFactoryEntity != null; } }

    public GameEntity SetPlayerFactory(Velravex.IPlayerFactory newValue) {
        if (hasPlayerFactory) {
            throw new Entitas.EntitasException("Could not set PlayerFactory!\n" + this + " already has an entity with Velravex.PlayerFactoryComponent!",
                "You should check if the context already has a playerFactoryEntity before setting it or use context.ReplacePlayerFactory().");
        }
        var entity = CreateEntity();
        entity.AddPlayerFactory(newValue);
        return entity;
    }

    public void ReplacePlayerFactory(Velravex.IPlayerFactory newValue) {
        var entity = playerFactoryEntity;
        if (entity == null) {
            entity = SetPlayerFactory(newValue);
        } else {
            entity.ReplacePlayerFactory(newValue);
        }
    }

    public void RemovePlayerFactory() {
        playerFactoryEntity.Destroy();
    }

    /// <summary>
    /// Player mob factory lookup through its own matcher group.
    /// </summary>
    public GameEntity playerMobFactoryEntity { get { return GetGroup(GameMatcher.PlayerMobFactory).GetSingleEntity(); } }
    public Velravex.PlayerMobFactoryComponent playerMobFactory { get { return playerMobFactoryEntity.playerMobFactory; } }
    public bool hasPlayerMobFactory { get { return playerMobFactoryEntity != null; } }

    public GameEntity SetPlayerMobFactory(Velravex.IPlayerMobFactory newValue) {
        if (hasPlayerMobFactory) {
            throw new Entitas.EntitasException("Could not set PlayerMobFactory!\n" + this + " already has an entity with Velravex.PlayerMobFactoryComponent!",
                "You should check if the context already has a playerMobFactoryEntity before setting it or use context.ReplacePlayerMobFactory().");
        }
        var entity = CreateEntity();
        entity.AddPlayerMobFactory(newValue);
        return entity;
    }

    public void ReplacePlayerMobFactory(Velravex.IPlayerMobFactory newValue) {
        var entity = playerMobFactoryEntity;
        if (entity == null) {
            entity = SetPlayerMobFactory(newValue);
        } else {
            entity.ReplacePlayerMobFactory(newValue);
        }
    }

    public void RemovePlayerMobFactory() {
        playerMobFactoryEntity.Destroy();
    }

    /// <summary>
    /// The room is the only value here stored with two fields, its type and whether it has been
    /// generated, both supplied together on every set or replace.
    /// </summary>
    public GameEntity roomEntity { get { return GetGroup(GameMatcher.Room).GetSingleEntity(); } }
    public Velravex.RoomComponent room { get { return roomEntity.room; } }
    public bool hasRoom { get { return roomEntity != null; } }

    /// <summary>
    /// Both fields are required when the room entity is created; there is no way to set only one of
    /// them.
    /// </summary>
    public GameEntity SetRoom(Velravex.RoomType newType, bool newIsGenerated) {
        if (hasRoom) {
            throw new Entitas.EntitasException("Could not set Room!\n" + this + " already has an entity with Velravex.RoomComponent!",
                "You should check if the context already has a roomEntity before setting it or use context.ReplaceRoom().");
        }
        var entity = CreateEntity();
        entity.AddRoom(newType, newIsGenerated);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceRoom(type, false) on an empty context creates the room entity; a later
    /// ReplaceRoom(type, true) keeps that entity and updates both fields in one replacement.
    /// </summary>
    public void ReplaceRoom(Velravex.RoomType newType, bool newIsGenerated) {
        var entity = roomEntity;
        if (entity == null) {
            entity = SetRoom(newType, newIsGenerated);
        } else {
            entity.ReplaceRoom(newType, newIsGenerated);
        }
    }

    public void RemoveRoom() {
        roomEntity.Destroy();
    }

    /// <summary>
    /// Specials factory lookup; reads throw when no entity holds the component.
    /// </summary>
    public GameEntity specialsFactoryEntity { get { return GetGroup(GameMatcher.SpecialsFactory).GetSingleEntity(); } }
    public Velravex.SpecialsFactoryComponent specialsFactory { get { return specialsFactoryEntity.specialsFactory; } }
    public bool hasSpecialsFactory { get { return specialsFactoryEntity != null; } }

    /// <summary>
    /// Unlike the other factories, this takes the SpecialFactory type itself rather than an
    /// interface.
    /// </summary>
    public GameEntity SetSpecialsFactory(SpecialFactory newValue) {
        if (hasSpecialsFactory) {
            throw new Entitas.EntitasException("Could not set SpecialsFactory!\n" + this + " already has an entity with Velravex.SpecialsFactoryComponent!",
                "You should check if the context already has a specialsFactoryEntity before setting it or use context.ReplaceSpecialsFactory().");
        }
        var entity = CreateEntity();
        entity.AddSpecialsFactory(newValue);
        return entity;
    }

    public void ReplaceSpecialsFactory(SpecialFactory newValue) {
        var entity = specialsFactoryEntity;
        if (entity == null) {
            entity = SetSpecialsFactory(newValue);
        } else {
            entity.ReplaceSpecialsFactory(newValue);
        }
    }

    public void RemoveSpecialsFactory() {
        specialsFactoryEntity.Destroy();
    }

    /// <summary>
    /// The view pools value is a dictionary of Pool objects keyed by int, stored on a single
    /// entity.
    /// </summary>
    public GameEntity viewPoolsEntity { get { return GetGroup(GameMatcher.ViewPools).GetSingleEntity(); } }
    public Velravex.ViewPoolsComponent viewPools { get { return viewPoolsEntity.viewPools; } }
    public bool hasViewPools { get { return viewPoolsEntity != null; } }

    /// <summary>
    /// Stores the dictionary reference that is passed in; the context only keeps it and never reads
    /// or changes the entries.
    /// </summary>
    public GameEntity SetViewPools(Dictionary<int, Pool> newValue) {
        if (hasViewPools) {
            throw new Entitas.EntitasException("Could not set ViewPools!\n" + this + " already has an entity with Velravex.ViewPoolsComponent!",
                "You should check if the context already has a viewPoolsEntity before setting it or use context.ReplaceViewPools().");
        }
        var entity = CreateEntity();
        entity.AddViewPools(newValue);
        return entity;
    }

    /// <summary>
    /// Replacing swaps the whole dictionary reference on the existing entity; the old and new
    /// dictionaries are not merged.
    /// </summary>
    public void ReplaceViewPools(Dictionary<int, Pool> newValue) {
        var entity = viewPoolsEntity;
        if (entity == null) {
            entity = SetViewPools(newValue);
        } else {
            entity.ReplaceViewPools(newValue);
        }
    }

    public void RemoveViewPools() {
        viewPoolsEntity.Destroy();
    }

    /// <summary>
    /// The views root is a Transform held as a singleton; reading viewsRoot without one throws.
    /// </summary>
    public GameEntity viewsRootEntity { get { return GetGroup(GameMatcher.ViewsRoot).GetSingleEntity(); } }
    public Velravex.ViewsRootComponent viewsRoot { get { return viewsRootEntity.viewsRoot; } }
    public bool hasViewsRoot { get { return viewsRootEntity != null; } }

    public GameEntity SetViewsRoot(Transform newValue) {
        if (hasViewsRoot) {
            throw new Entitas.EntitasException("Could not set ViewsRoot!\n" + this + " already has an entity with Velravex.ViewsRootComponent!",
                "You should check if the context already has a viewsRootEntity before setting it or use context.ReplaceViewsRoot().");
        }
        var entity = CreateEntity();
        entity.AddViewsRoot(newValue);
        return entity;
    }

    /// <summary>
    /// Creates the root entity on first use and replaces the Transform on later calls.
    /// </summary>
    public void ReplaceViewsRoot(Transform newValue) {
        var entity = viewsRootEntity;
        if (entity == null) {
            entity = SetViewsRoot(newValue);
        } else {
            entity.ReplaceViewsRoot(newValue);
        }
    }

    public void RemoveViewsRoot() {
        viewsRootEntity.Destroy();
    }

    /// <summary>
    /// Weapon factory lookup, one entity at most, like the other factories.
    /// </summary>
    public GameEntity weaponFactoryEntity { get { return GetGroup(GameMatcher.WeaponFactory).GetSingleEntity(); } }
    public Velravex.WeaponFactoryComponent weaponFactory { get { return weaponFactoryEntity.weaponFactory; } }
    public bool hasWeaponFactory { get { return weaponFactoryEntity != null; } }

    public GameEntity SetWeaponFactory(Velravex.IWeaponFactory newValue) {
        if (hasWeaponFactory) {
            throw new Entitas.EntitasException("Could not set WeaponFactory!\n" + this + " already has an entity with Velravex.WeaponFactoryComponent!",
                "You should check if the context already has a weaponFactoryEntity before setting it or use context.ReplaceWeaponFactory().");
        }
        var entity = CreateEntity();
        entity.AddWeaponFactory(newValue);
        return entity;
    }

    /// <summary>
    /// Same create-or-replace pattern; it is safe to call whether or not a weapon factory is
    /// already set.
    /// </summary>
    public void ReplaceWeaponFactory(Velravex.IWeaponFactory newValue) {
        var entity = weaponFactoryEntity;
        if (entity == null) {
            entity = SetWeaponFactory(newValue);
        } else {
            entity.ReplaceWeaponFactory(newValue);
        }
    }

    /// <summary>
    /// Requires hasWeaponFactory to be true beforehand; destroying the entity also drops any other
    /// components on it.
    /// </summary>
    public void RemoveWeaponFactory() {
        weaponFactoryEntity.Destroy();
    }
}
