/*
 * Drives the boss health bar from UiBossHud events. The first boss or mini-boss seen while nothing
 * is tracked becomes the target: its id seeds targetFamilyIds, the view shows its name, and
 * maxHealth is its live health plus the health its death spawns would bring, predicted from enemy
 * settings. Later events from the target or from enemies spawned out of its family recompute the
 * total and refresh the bar only when the total drops. At zero the target and family are cleared
 * and the view hides, so the next boss can be tracked.
 */
using Entitas;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex.Ui
{
    public class UiBossHudPresenter : UiPresenter, IAnyUiBossHudListener
    {
        [SerializeField] private UiBossHudView view;

        /// <summary>
        /// Lowest total seen so far, so the bar only moves down; for example, with 420 shown, a
        /// later total of 450 is ignored.
        /// </summary>
        private int lastHealth;
        private int maxHealth;
        /// <summary>
        /// -1 means no target; IsNewTarget treats any value at or below 0 as empty.
        /// </summary>
        private int targetId = -1;
        /// <summary>
        /// Ids whose spawned children count as part of the target.
        /// </summary>
        private readonly HashSet<int> targetFamilyIds = new HashSet<int>();

        protected override void RegisterListeners()
        {
            CreateListener().AddAnyUiBossHudListener(this);
        }

        public void OnAnyUiBossHud(UiEntity entity, GameEntity enemyEntity)
        {
            // Events for entities without an enemy component are dropped before any state changes.
            if (!enemyEntity.hasEnemy)
                return;

            var currentHealth = 0;

            if (IsNewTarget(enemyEntity))
            {
                targetId = enemyEntity.id.value;
                targetFamilyIds.Clear();
                targetFamilyIds.Add(targetId);
                Setup(enemyEntity);
                // Starting from the full total shows the bar at 1. A total of 0 makes Refresh hide
                // the bar and clear the target at once.
                lastHealth = maxHealth;
                currentHealth = lastHealth;

                Refresh(currentHealth);
            }
            else if (IsCurrentTarget(enemyEntity))
            {
                currentHealth = CalculateTotalHealthForEnemy(enemyEntity);

                if (currentHealth < lastHealth)
                {
                    lastHealth = currentHealth;
                    Refresh(currentHealth);
                }
            }

            // This runs for every enemy event, so the angry indicator follows whichever enemy sent
            // it, tracked or not.
            view.SetAsAngry(enemyEntity.isBossAngry);
        }

        public void OnAnyUiBossAngryHud(UiEntity entity, GameEntity enemyEntity)
        {
            view.SetAsAngry(true);
        }

        private bool IsCurrentTarget(GameEntity enemyEntity)
        {
            // Matching on any tracked family id reaches children at every depth; an enemy spawned
            // from a child carries that child's id.
            if (enemyEntity.id.value == targetId ||
                (enemyEntity.hasSpawnOnDeadParentInfo && targetFamilyIds.Contains(enemyEntity.spawnOnDeadParentInfo.ParentId)))
            {
                // Recording the match happens as a side effect of this check.
                targetFamilyIds.Add(enemyEntity.id.value);
                return true;
            }

            return false;
        }

        private bool IsNewTarget(GameEntity enemyEntity)
        {
            // Tracking starts only for Boss and MiniBoss ranks and only while no target is held;
            // another boss arriving meanwhile is not tracked.
            return targetId <= 0 &&
                   (enemyEntity.enemy.Rank == EnemyRank.Boss || enemyEntity.enemy.Rank == EnemyRank.MiniBoss);
        }

        private void Setup(GameEntity enemy)
        {
            view.Show();
            view.SetName(enemy.enemy.Name);

            maxHealth = CalculateTotalHealthForEnemy(enemy);
        }

        private void Refresh(int currentHealth)
        {
            view.RefreshHealth(currentHealth, maxHealth);

            if (currentHealth <= 0)
            {
                // Resetting to -1 lets IsNewTarget accept the next boss.
                targetId = -1;
                targetFamilyIds.Clear();
                view.Hide();
            }
        }

        /// <summary>
        /// With a parent id, live health is summed over every living sibling from the same parent
        /// and every living enemy spawned from the tracked target family.
        /// Without one, it is this enemy plus its future spawns.
        /// </summary>
        private int CalculateTotalHealthForEnemy(GameEntity enemy)
        {
            var maxHpSum = 0;
            if (enemy.hasSpawnOnDeadParentInfo)
            {
                var parentId = enemy.spawnOnDeadParentInfo.ParentId;
                foreach (var child in GameContext.GetGroup(GameMatcher.SpawnOnDeadParentInfo)
                             .GetEntities().Where(e => e.spawnOnDeadParentInfo.ParentId == parentId ||
                                                       targetFamilyIds.Contains(e.spawnOnDeadParentInfo.ParentId)))
                {
                    // Each matched entity also adds its own predicted death spawns through
                    // CalculateHealthForEnemy.
                    maxHpSum += CalculateHealthForEnemy(child);
                }
            }
            else
            {
                maxHpSum = CalculateHealthForEnemy(enemy);
            }

            return maxHpSum;
        }

        private int CalculateHealthForEnemy(GameEntity enemy)
        {
            // Live health plus, recursively, the settings-based health of each death spawn. For
            // example, a boss at 300 that spawns two minions of 50 each, with no further spawns,
            // counts as 400.
            var maxHp = enemy.healthCurrent.Value;

            if (enemy.hasSpawnOnDead)
            {
                foreach (var child in enemy.spawnOnDead.Value.EnemiesToSpawn)
                {
                    var enemySettings = StateContext.settingsEntity.enemiesCatalog.Value
                        .GetEnemySettingsByType(child.EnemyType);

                    maxHp += CalculateHealthForEnemy(enemySettings);
                }
            }

            return maxHp;
        }

        private int CalculateHealthForEnemy(IEnemySettings enemySettings)
        {
            // Base hp comes from EnemyHelper. Children are found only through an
            // EnemySpawnOnDeadSettings entry in Extras, and null Extras means no children.
            var maxHp = EnemyHelper.CalculateEnemyHp(enemySettings);
            var spawnOnDead =
                (EnemySpawnOnDeadSettings)enemySettings.Extras?.FirstOrDefault(x =>
                    x is EnemySpawnOnDeadSettings);

            if (spawnOnDead != null)
            {
                foreach (var child in spawnOnDead.SpawnOnDeadData.EnemiesToSpawn)
                {
                    var childSettings = StateContext.settingsEntity.enemiesCatalog.Value
                        .GetEnemySettingsByType(child.EnemyType);

                    maxHp += CalculateHealthForEnemy(childSettings);
                }
            }

            return maxHp;
        }
    }
}
