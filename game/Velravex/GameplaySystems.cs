using Velravex.ManualAttacking;
using Velravex.Melee;

namespace Velravex
{
    /// <summary>
    /// The scene-independent simulation: input first, with the inventories and specials it drives, then views for
    /// entities created last frame, combat, movement and translation, the collision sweep, hits, health and daze,
    /// invincibility, specials used on death, traps and lines.
    /// </summary>
    public sealed class GameplaySystems : Feature
    {
        public GameplaySystems(Contexts contexts) : base("Gameplay")
        {
            Add(new InputSystems(contexts));
            Add(new InventoryProcessInputSystem(contexts));
            Add(new InventoryProcessRequestsSystem(contexts));
            // Buffs follow the weapon changes the requests made.
            Add(new BuffHandleWeaponChangeSystem(contexts));
            Add(new SpecialHandleOwnerChangeSystem(contexts));
            Add(new SpecialUseSystem(contexts));

            // Aim pointers follow last frame's aim; a new pointer's view is made next, so a cone view has started
            // before it is first filled.
            Add(new AttackingPointerUpdateSystem(contexts));
            Add(new ViewCreateSystem(contexts));
            Add(new ViewCreateCallbackSystem(contexts));
            // New buffs start working once their owner's view (and a player's shell, which a skin changes) is made.
            Add(new BuffHandleCreatedSystem(contexts));
            Add(new ViewAssignBehaviourSystem(contexts));
            Add(new ViewSyncPositionSystem(contexts));
            Add(new CooldownUpdateSystem(contexts));

            // Targets and aim first, then the shoot input asks the weapon to attack, and the attack is made.
            // Hidden and shown actors (behaviour tasks' requests), before targeting.
            Add(new VisibilityPerformChangeSystem(contexts));
            Add(new TargetingProcessChangeTargetInputSystem(contexts));
            Add(new TargetingSelectTargetSystem(contexts));
            Add(new AimingUpdateAimPositionSystem(contexts));
            Add(new ManualAttackingProcessShootInputSystem(contexts));
            Add(new AutoAttackingRequestAttackSystem(contexts));
            Add(new AttackingPerformAttackSystem(contexts));
            Add(new AttackBuffActivateOwnerBuffsSystem(contexts));
            Add(new AttackMeleeAffectSystem(contexts));
            Add(new ConstantRayActorShowRaysSystem(contexts));
            Add(new ConstantRayAffectSystem(contexts));
            // Multiplied bullets are copies of the attack as its buffs left it; a projectile's size scales its view.
            Add(new AttackBulletMultiplySystem(contexts));
            Add(new GrowBulletSystem(contexts));
            Add(new ProjectileSizeApplyToViewSystem(contexts));

            Add(new MovementSystems(contexts));
            Add(new TranslationSystems(contexts));
            Add(new FollowingRootSystem(contexts));
            // Sweeps from the view's position to this frame's position, so it runs after everything that moves.
            Add(new ViewCheckCollisionSystem(contexts));
            Add(new ViewUpdatePositionSystem(contexts));
            // What each surface checking actor stands on sets or restores its rigidbody's mass and drag.
            Add(new SurfaceCheckSystem(contexts));
            Add(new SurfaceApplyModificationSystem(contexts));
            Add(new SurfaceRestoreModificationSystem(contexts));
            Add(new AuraProcessActorsInsideSystem(contexts));

            Add(new InteractableSelectTargetSystem(contexts));
            Add(new InteractionProcessInputSystem(contexts));
            Add(new InteractableAutoInteractSystem(contexts));

            // Contacts become hits, hits and heals become health changes, and a player at 0 is dazed.
            // Effects over time (poison, fire, areas, slows, stuns) tick, and a hit's pushes and pulls move their targets.
            Add(new HittingProcessTriggerEnterSystem(contexts));
            // The specials' effects run out, and mines go off under the enemies that come onto them.
            Add(new SpecialEffectsSystems(contexts));
            Add(new AffectingOverTimeUpdateSystem(contexts));
            Add(new AffectResolveRequestSystem(contexts));
            Add(new PushingProcessRequestSystem(contexts));
            Add(new HealthApplyChangeRequestSystem(contexts));
            Add(new LowHPBonusHealthChangedSystem(contexts));
            // A dying enemy splits into its spawn-on-dead enemies or explodes; explosions go off.
            Add(new SpawnOnDeadSpawnEnemiesSystem(contexts));
            Add(new ExplodingEnemyOnDeadSystem(contexts));
            Add(new ExplodingExplodeSystem(contexts));
            Add(new DazedStartSystem(contexts));
            Add(new DazedUpdateTimerSystem(contexts));
            Add(new DazedWakeUpSystem(contexts));
            Add(new DazedEndSystem(contexts));
            // Buffs hear of this frame's deaths, wake-ups and kills.
            Add(new BuffHandleOwnerDeadSystem(contexts));
            Add(new BuffHandleOwnerResurrectSystem(contexts));
            Add(new BuffHandleActorKilledSystem(contexts));

            Add(new InvincibilitySystems(contexts));
            Add(new SpecialAutoUseOnDeathSystem(contexts));
            Add(new TrapSystems(contexts));
            Add(new LineSystems(contexts));
            // What an entity destroyed this frame owns and goes with it (an enemy's weapon and special moves), and
            // the projectiles that follow one another.
            Add(new FollowingDestroySystem(contexts));
            Add(new DestroyOnOwnerDestroyedSystem(contexts));
        }
    }
}
