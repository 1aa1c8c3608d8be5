/*
 * On each Execute, builds targeting marker data for every player from the game state and publishes
 * it as a new UI data entity, which the marker presenters filter by player id. The marker is
 * visible only for a living player with a current target and is greyed when that target is out of
 * range. It points from the player toward an aim point derived from the target.
 */
using Entitas;
using UnityEngine;

namespace Velravex.Ui
{
    public class UiTargetingMarkerRefreshSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> playerGroup;
        private readonly GameContext gameContext;
        private readonly UiContext uiContext;

        public UiTargetingMarkerRefreshSystem(Contexts contexts)
        {
            playerGroup = contexts.game.GetGroup(GameMatcher.Player);
            gameContext = contexts.game;
            uiContext = contexts.ui;
        }

        public void Execute()
        {
            foreach (GameEntity player in playerGroup)
            {
                UiTargetingMarkerData data = GetData(player);
                // A new entity is created for each player on every Execute, even when the marker
                // is hidden.
                uiContext.CreateUiDataEntity().AddUiTargetingMarker(data);
            }
        }

        private UiTargetingMarkerData GetData(GameEntity e)
        {
            Vector2 targetingPosition = GetTargetingPosition(e);
            return new UiTargetingMarkerData
            {
                visible = ShouldShowMarker(e),
                playerId = e.player.PlayerId,
                color = e.playerColor.Value,
                targetOutOfRange = !e.isTargetingCurrentTargetInRange,
                targetPosition = targetingPosition,
                directionToTarget = GetDirectionToTarget(e, targetingPosition)
            };
        }

        private bool ShouldShowMarker(GameEntity e)
        {
            bool notDead = !e.isHealthDead;
            bool hasTarget = e.hasTargetingCurrentTarget;
            return notDead && hasTarget;
        }

        private Vector2 GetTargetingPosition(GameEntity e)
        {
            if (e.hasTargetingCurrentTarget)
            {
                // The target is looked up by its stored id. Its plain position is used unless it
                // has a targeting view.
                GameEntity targetEntity = gameContext.GetEntityWithId(e.targetingCurrentTarget.EntityId);
                Vector2 targetingPosition = targetEntity.position.Value;

                if (targetEntity.hasTargetingView)
                {
                    ITargetingView targetingView = targetEntity.targetingView.Value;
                    targetingPosition = targetingView.TargetPosition;

                    // The aim point is moved toward the player by OffsetFromPoint: with the player
                    // at (0,0), the view point at (10,0) and an offset of 2, the result is (8,0).
                    Vector2 offsetDirection = (e.position.Value - targetingPosition).normalized;
                    Vector2 offset = offsetDirection * targetingView.OffsetFromPoint;
                    targetingPosition += offset;
                }

                return targetingPosition;
            }
            else
            {
                // With no target the position is zero, but the marker is then invisible.
                return Vector2.zero;
            }
        }

        private Vector2 GetDirectionToTarget(GameEntity e, Vector2 targetPosition)
        {
            Vector2 selfPosition = e.position.Value;
            // normalized returns a zero vector when the two positions coincide.
            Vector2 direction = (targetPosition - selfPosition).normalized;
            return direction;
        }
    }
}
