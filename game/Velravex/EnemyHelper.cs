/*
 * Static helpers for enemy entities. They switch an enemy off and on through its actor flags,
 * behaviour tree and movement force, decide whether a destroyed enemy counts as killed when
 * spawn-on-dead splitting is involved, and compute starting health. Deactivation clears the flags
 * and then stops the enemy, and activation restores them and then starts it. Health is base health
 * plus a difficulty term, scaled up for extra players, then lowered by unlocked sponsor bonuses
 * and kept at least 1. The kill check writes a flag on sibling children, so its answer depends on
 * the order in which siblings are checked.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

namespace Velravex
{
    public static class EnemyHelper
    {
        /// <summary>
        /// Clears the actor flags before stopping, so the enemy can neither be targeted, nor deal
        /// hits, nor target (and so attack by itself) while it is inactive.
        /// </summary>
        public static void DeactivateEnemy(GameEntity enemy)
        {
            enemy.isTargetableActor = false;
            enemy.isHittingActor = false;
            enemy.isTargetingAllowed = false;
            StopEnemy(enemy);
        }

        public static void ActivateEnemy(GameEntity enemy)
        {
            // Destroyed or disabled enemies are left as they are, so their flags stay cleared.
            if (enemy.isDestroyed || enemy.isEnabled == false)
            {
                return;
            }
            enemy.isTargetableActor = true;
            enemy.isHittingActor = true;
            enemy.isTargetingAllowed = true;
            StartEnemy(enemy);
        }

        public static void StopEnemy(GameEntity enemy)
        {
            // A behaviour tree on the view is toggled directly. Only when there is none is the
            // external behaviour component replaced, keeping its value but with its running flag
            // set to false.
            if (enemy.hasViewBehaviorTree)
            {
                enemy.viewBehaviorTree.Value.enabled = false;
            }
            else if (enemy.hasViewExternalBehaviour)
            {
                enemy.ReplaceViewExternalBehaviour(enemy.viewExternalBehaviour.Value, false);
                
            }

            // A force of 0 halts movement; StartEnemy restores it from the default force.
            enemy.ReplaceMovementForce(0);
        }

        public static void StartEnemy(GameEntity enemy)
        {
            // With nothing to target, the enemy stays stopped, although flags already set by
            // ActivateEnemy are not undone.
            if (enemy.isHasNoTargetables) return;

            if (enemy.hasViewBehaviorTree)
            {
                enemy.viewBehaviorTree.Value.enabled = true;
            }
            else if (enemy.hasViewExternalBehaviour)
            {
                enemy.ReplaceViewExternalBehaviour(enemy.viewExternalBehaviour.Value, true);
            }

            // Without a default force, the movement force keeps whatever value StopEnemy left,
            // such as 0.
            if (enemy.hasMovementDefaultForce)
            {
                enemy.ReplaceMovementForce(enemy.movementDefaultForce.Value);
            }
        }

        /// <summary>
        /// An enemy killed by its own cause: that is how RoomHandleBossKilledSystem kills the enemies left when the
        /// boss dies, and such an enemy neither splits nor explodes.
        /// </summary>
        public static bool IsKilledByItself(GameEntity enemy)
        {
            // True only when the last recorded damage cause is this enemy's own id.
            return enemy.hasHealthLastCause && enemy.healthLastCause.Value.causeEntityId == enemy.id.value;
        }

        public static bool IsEnemyConsideredKilled(this GameEntity enemy)
        {
            // Only a destroyed entity that has the enemy component can count as killed.
            bool IsKilled = enemy.hasEnemy && enemy.isDestroyed;

            if (IsKilled)
            {
                // A parent that splits into children never counts as killed itself. A child counts
                // only when it is the last of its siblings, so a whole split group gives one kill.
                if (enemy.hasSpawnOnDeadParentInfo || enemy.hasSpawnOnDead)
                {
                    if (enemy.hasSpawnOnDead)
                    {
                        IsKilled = false;
                    }
                    else
                    {
                        IsKilled = IsLastLivingChild(enemy);
                    }
                }
            }
            return IsKilled;
        }

        public static int CalculateEnemyHp(IEnemySettings settings)
        {
            // The number of player entities currently in the game context.
            int numberOfPlayers = Contexts.sharedInstance.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player)).count;
            int currentLevelDifficulty = Contexts.sharedInstance.state.settingsEntity.levelsCatalog.Value.GetCurrentLevelSettings().DifficultyLevel;
            
            // For example, base 100 with factor 10 at difficulty 3 gives 130.
            float baseHealth = settings.BaseHealth + settings.HealthLevelFactor * currentLevelDifficulty;
            
            float playersCountHpFactor = Contexts.sharedInstance.state.settingsEntity.enemiesSettings.Value.PlayersCountHpFactor;
            // With 2 players and a factor of 0.5, this is floor(130 + 130 × 1 × 0.5) = 195; with
            // one player, the base health is kept unchanged.
            int totalHealth = Mathf.FloorToInt(baseHealth + baseHealth * (numberOfPlayers - 1) * playersCountHpFactor);
            
            // Sponsor bonuses can only lower the value, and the result is never below 1.
            return Mathf.Max(1, CheckSponsorsBonuses(settings, totalHealth));
        }

        private static bool IsLastLivingChild(GameEntity enemy)
        {
            bool IsLastChild = false;
            
            IGroup<GameEntity> enemies = Contexts.sharedInstance.game.GetGroup(GameMatcher.SpawnOnDeadParentInfo);
            int enemyParentId = enemy.spawnOnDeadParentInfo.ParentId;
            // Siblings are all entities, destroyed or not, that share this child's parent id,
            // including this child itself.
            List<GameEntity> allChildren = enemies.GetEntities().Where(e => e.spawnOnDeadParentInfo.ParentId == enemyParentId).ToList();
            
            // A single sibling can only be this child, so it is the last one.
            IsLastChild = allChildren.Count == 1;
            
            // When every sibling is destroyed, each call marks its child as filtered until one
            // unfiltered child remains. For siblings A, B and C checked in that order, A and B are
            // marked and return false, and C sees one unfiltered child and returns true.
            if (allChildren.All(x => x.isDestroyed))
            {
                if (allChildren.Count(e => e.spawnOnDeadParentInfo.WasFilteredForBeingDead == false) == 1) // Check that this is last living after filtering
                {
                    IsLastChild = true;
                }
                else
                {
                    enemy.spawnOnDeadParentInfo.WasFilteredForBeingDead = true;
                }
            }

            return IsLastChild;
        }

        private static int CheckSponsorsBonuses(IEnemySettings settings, int currentHealth)
        {
            SponsorsService sponsorsService = Contexts.sharedInstance.state.sponsorsService.Value;
            SponsorBonusSettings bonusItem;

            // For bosses and minibosses, an unlocked boss bonus is applied and returned at once,
            // so tag bonuses never stack on it. Without that bonus, they fall through to the tag
            // checks.
            if (settings.Rank == EnemyRank.Boss || settings.Rank == EnemyRank.MiniBoss)
            {
                if (sponsorsService.TryGetBonusIfUnlocked(SponsorBonusType.BOSSES_LOWER_HP, out bonusItem))
                {
                    // ParameterA acts as a multiplier; for example, 195 × 0.8 floors to 156.
                    currentHealth = Mathf.FloorToInt(currentHealth * bonusItem.ParameterA);
                    return Mathf.CeilToInt(currentHealth);
                }
            }

            // Melee comes first: an enemy tagged both melee and ranged gets the melee bonus if it
            // is unlocked, and otherwise the ranged bonus.
            if (settings.EnemyTags.Contains(EnemyTag.MELEE) && sponsorsService.TryGetBonusIfUnlocked(SponsorBonusType.MELEE_ENEMIES_LOWER_HP, out bonusItem))
            {
                currentHealth = Mathf.FloorToInt(currentHealth * bonusItem.ParameterA);
            }
            else if (settings.EnemyTags.Contains(EnemyTag.RANGED) && sponsorsService.TryGetBonusIfUnlocked(SponsorBonusType.RANGED_ENEMIES_LOWER_HP, out bonusItem))
            {
                currentHealth = Mathf.FloorToInt(currentHealth * bonusItem.ParameterA);
            }
            
            // The value is already whole after FloorToInt, so CeilToInt leaves it unchanged.
            return Mathf.CeilToInt(currentHealth);
        }
    }
}
