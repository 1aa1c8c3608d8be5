/*
 * Locks and unlocks player control by named reasons kept in each player's controllable-locks list.
 * Disabling under a reason always applies. Enabling removes that reason, and the player is
 * restored only once no reasons remain, so two overlapping locks must both be released. Applying a
 * change toggles movement, attack aiming and velocity, and optionally physics simulation and
 * targetability. Entities without the player component, and dead players, are ignored.
 */
namespace Velravex
{
    public static class PlayerCutsceneHelper
    {
        public const float STAY_VELOCITY = 0.0f;
        public const float MOVE_VELOCITY = 0.1f;

        public static void SetPlayerMoveEnabled(GameEntity playerEntity, bool enabled)
        {
            if (!playerEntity.hasPlayer || playerEntity.isHealthDead)
            {
                return;
            }

            playerEntity.isMovable = enabled;
            // Velocity is cleared in both directions, so the body does not keep the last input's
            // speed, and the movement view is given the idle speed.
            playerEntity.rigidbody2d.Value.velocity = UnityEngine.Vector2.zero;
            if (playerEntity.hasMovementView)
            {
                playerEntity.movementView.Value.Move(STAY_VELOCITY);
            }
            // The body is kinematic while disabled, so forces and collisions no longer move it.
            playerEntity.collisionRoot.Value.SetRigidbodyKinematic(!enabled);
        }

        public static void SetPlayerPhysicsEnabled(GameEntity playerEntity, string lockReason, bool enabled, bool shouldChangeSimulation = true)
        {
            if (!playerEntity.hasPlayer || playerEntity.isHealthDead)
            {
                return;
            }
            
            // The lock list is updated first. shouldChange is false only when enabling while other
            // reasons still hold, and then nothing else is touched.
            HandleInputLocks(playerEntity, lockReason, enabled, out var shouldChange);
            if (!shouldChange)
            {
                return;
            }
            
            if (shouldChangeSimulation)
            {
                // This step is skipped for controls-only locks, so the player stays targetable and
                // its body keeps simulating.
                SetPlayerSimulated(playerEntity, enabled);
            }
            Contexts.sharedInstance.game.playerFactory.Value.SetAttackAimingEnabled(playerEntity, enabled);
            SetPlayerMoveEnabled(playerEntity, enabled);
            
            if (!enabled && playerEntity.hasMovementView)
            {
                playerEntity.movementView.Value.Move(STAY_VELOCITY);
            }
        }

        public static void SetPlayerSimulated(GameEntity playerEntity, bool enabled)
        {
            // Both targeting flags follow the simulation state, so while disabled the player
            // neither targets nor can be targeted.
            playerEntity.isTargetingActor = enabled;
            playerEntity.isTargetableActor = enabled;
            playerEntity.collisionRoot.Value.SetRigidbodySimulated(enabled);      
        }

        public static void SetPlayerControlsEnabled(GameEntity playerEntity, string lockReason, bool enabled)
        {
            SetPlayerPhysicsEnabled(playerEntity, lockReason, enabled, false);
        }

        /// <summary>
        /// True while any lock reason holds the player's controls.
        /// </summary>
        public static bool AreControlsLocked(GameEntity playerEntity) =>
            playerEntity.hasControllableLocks && playerEntity.controllableLocks.Value.Count > 0;

        public static void SetAllPlayersControlsEnabled(string lockReason, bool enabled)
        {
            foreach (var playerEntity in Contexts.sharedInstance.game.GetGroup(GameMatcher.Player))
            {
                SetPlayerControlsEnabled(playerEntity, lockReason, enabled);
            }
        }

        public static void SetAllPlayersEnabled(string lockReason, bool enabled)
        {
            foreach (var playerEntity in Contexts.sharedInstance.game.GetGroup(GameMatcher.Player))
            {
                SetPlayerPhysicsEnabled(playerEntity, lockReason, enabled);
            }
        }

        /// <summary>
        /// Example with locks ["A"]. Disabling with "B" gives ["A","B"] and true. Enabling "B"
        /// leaves ["A"] and false. Enabling "A" empties the list and gives true. A reason is never
        /// stored twice. Enabling an unknown reason only rechecks the count. Disabling again under
        /// a held reason still returns true and reapplies the disable.
        /// </summary>
        private static void HandleInputLocks(GameEntity playerEntity, string lockReason, bool enabled, out bool shouldChange)
        {
            if (!playerEntity.hasControllableLocks)
            {
                // The list is created on first use, so the Contains, Add and Remove calls below
                // always have a list to work on.
                playerEntity.AddControllableLocks(new System.Collections.Generic.List<string>());
            }

            if (enabled)
            {
                if (playerEntity.controllableLocks.Value.Contains(lockReason))
                {
                    playerEntity.controllableLocks.Value.Remove(lockReason);
                }

                shouldChange = playerEntity.controllableLocks.Value.Count <= 0;
            }
            else
            {
                if (!playerEntity.controllableLocks.Value.Contains(lockReason))
                {
                    playerEntity.controllableLocks.Value.Add(lockReason);
                }

                shouldChange = true;
            }
        }
    }
}
