/*
 * Applies a damaging, stunning shock to a starting entity and then lets it jump to further enemies
 * over time. PerformChain hits the starting target at once, then schedules ChainCount delayed
 * jumps spaced ChainJumpDelay apart. All jumps share one list of hit targets: jump i starts from
 * entry i, and each successful jump appends the next entry. Every hit builds an attack entity that
 * AttackHelper.AffectTarget applies, and spawns a dummy view. A chain line view is drawn from the
 * previous target to the new one.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex
{
    public static class ChainShockHelper
    {
        public static void PerformChain(GameEntity startingTarget, ChainShockData chainShockData, int ownerId, int mineId = -1)
        {
            // The first hit happens immediately, before any jump is scheduled.
            PerformInitialAttack(startingTarget, chainShockData, ownerId, mineId);
            PerformChainAttacks(startingTarget, chainShockData, ownerId, mineId);
        }

        private static void PerformInitialAttack(GameEntity startingTarget, ChainShockData chainShockData, int ownerId, int mineId)
        {
            CreateAttack(startingTarget, chainShockData, ownerId, mineId);
            CreateView(chainShockData.ShockAttackViewPrefab, startingTarget);
        }

        private static void PerformChainAttacks(GameEntity startingTarget, ChainShockData chainShockData, int ownerId, int mineId)
        {
            // The list is seeded with the starting target, so jump 0 reads entry 0. A jump that
            // finds nothing adds no entry, so every later jump reads past the end and does
            // nothing, which ends the chain.
            List<TargetData> targetedEnemies = new List<TargetData>
            {
                new TargetData(startingTarget, startingTarget.position.Value)
            };

            for (int i = 0; i < chainShockData.ChainCount; i++)
            {
                // The loop variable is copied so each closure keeps its own index instead of
                // sharing i.
                int index = i;

                DelayHelper.CreateDelayedAction(() =>
                {
                    CreateChainAttack(index, chainShockData, targetedEnemies, ownerId, mineId);
                }, chainShockData.ChainJumpDelay + chainShockData.ChainJumpDelay * i);
            }
        }

        private static void CreateChainAttack(int index, ChainShockData chainShockData, List<TargetData> targetedEnemies, int ownerId, int mineId)
        {
            TargetData lastTarget = index < targetedEnemies.Count ? targetedEnemies[index] : null;
            if (lastTarget != null)
            {
                // If the previous target is destroyed or has lost its position, the jump starts
                // from the position recorded when that target was hit.
                Vector2 fromPosition = lastTarget.TargetEntity.isDestroyed || !lastTarget.TargetEntity.hasPosition ?
                    lastTarget.Position : lastTarget.TargetEntity.position.Value;

                // Targets already in the list are excluded, so no enemy is hit twice in one chain.
                GameEntity nextTarget = GetNextTarget(fromPosition, targetedEnemies, chainShockData.ChainBlockingLayers, chainShockData.ChainMaxDistance);
                if (nextTarget != null)
                {
                    targetedEnemies.Add(new TargetData(nextTarget, nextTarget.position.Value));
                    CreateAttack(nextTarget, chainShockData, ownerId, mineId);
                    // The line is drawn from the jump origin to the new target's current position.
                    CreateChainView(chainShockData.ChainShockViewPrefab, fromPosition, nextTarget.position.Value, chainShockData.ChainHeight);
                }
            }
        }

        /// <summary>
        /// Candidates are enemies that are not destroyed, are not yet in the chain, and for which
        /// TargetingHelper.IsSomethingBlockingView reports false. They are ordered by squared
        /// distance, which gives the same order as real distance, and the nearest is taken.
        /// </summary>
        private static GameEntity GetNextTarget(Vector2 targetPosition, List<TargetData> targetedEnemies, LayerMask checkLayer, float maxDistance)
        {
            GameEntity closestEnemy = Contexts.sharedInstance.game.GetGroup(GameMatcher.AllOf(GameMatcher.Enemy).
                NoneOf(GameMatcher.Destroyed)).GetEntities().
                Where(x => targetedEnemies.All(t => t.TargetEntity != x) && !TargetingHelper.IsSomethingBlockingView(targetPosition,
                    x.position.Value, checkLayer, maxDistance)).
                OrderBy(x => (Vector2.SqrMagnitude(targetPosition - x.position.Value))).FirstOrDefault();
            // The limit is strict. With a maxDistance of 5, an enemy at exactly 5 is rejected and
            // null is returned.
            if (closestEnemy == null || Vector2.Distance(targetPosition, closestEnemy.position.Value) >= maxDistance)
            {
                return null;
            }
            else
            {
                return closestEnemy;
            }
        }

        private static void CreateAttack(GameEntity target, ChainShockData chainShockData, int ownerId, int mineId)
        {
            GameEntity attack = Contexts.sharedInstance.game.CreateEntity();
            // Damage and stun are both tagged with the target's own team value.
            attack.AddDamage(chainShockData.Damage, target.team.Value);
            attack.AddPosition(target.position.Value);
            attack.AddStunAffect(chainShockData.StunData, target.team.Value);
            attack.AddActorOwnerId(ownerId);

            // The default mineId of -1 means no mine source is attached.
            if (mineId >= 0)
            {
                attack.AddMineSource(mineId);
            }

            AttackHelper.AffectTarget(attack, target);
        }

        private static void CreateView(GameObject prefab, GameEntity target)
        {
            Contexts.sharedInstance.game.CreateDummyView(prefab, target.position.Value);
        }

        private static void CreateChainView(GameObject prefab, Vector2 originPosition, Vector2 targetPosition, float height)
        {
            GameEntity chainView = Contexts.sharedInstance.game.CreateDummyView(prefab, originPosition);
            // The line endpoints can only be set once the view object exists, so they are applied
            // in a callback. The callback only acts if the created view has a line view.
            chainView.AddAnotherViewCreatedCallback(x =>
            {
                if (x.hasLineView)
                {
                    x.lineView.Value.UpdateLine(originPosition, targetPosition, height);
                }
            });
        }


        /// <summary>
        /// Pairs a hit entity with its position at the moment it was hit. That position is the
        /// fallback origin for the next jump.
        /// </summary>
        private class TargetData
        {
            public GameEntity TargetEntity { get; }
            public Vector2 Position { get; }

            public TargetData(GameEntity target, Vector2 position)
            {
                TargetEntity = target;
                Position = position;
            }
        }
    }
}
