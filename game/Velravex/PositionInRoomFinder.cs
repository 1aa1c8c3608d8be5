/*
 * Picks a destination near an origin. It first draws a random candidate, either anywhere in the
 * current room's bounds or at a random distance between the min and max from the origin. It then
 * hands the candidate to PositionSearchHelper with a config that keeps the result inside the room,
 * within that distance band, and with no obstacle within the given radius of the landing spot. The
 * three settings are Behavior Designer shared variables read on each call.
 */
using System;
using UnityEngine;
using SharedFloat = BehaviorDesigner.Runtime.SharedFloat;
using SharedBool = BehaviorDesigner.Runtime.SharedBool;

namespace Velravex
{
    [Serializable]
    public class PositionInRoomFinder
    {
        [SerializeField] private SharedFloat minDistance;
        [SerializeField] private SharedFloat maxDistance;
        [SerializeField] private SharedBool useWholeRoom;

        public bool TryFindPosition(Vector2 originPosition, float positionCheckRadius, out Vector2 newPosition)
        {
            Bounds roomBounds = GetRoomBounds();
            Vector2 randomPosition = GetRandomPosition(originPosition, roomBounds);

            PositionSearchConfig searchConfig = DefineSearchConfig(positionCheckRadius, roomBounds);
            return PositionSearchHelper.TryFindPosition(searchConfig, originPosition, randomPosition, out newPosition);
        }

        private Vector2 GetRandomPosition(Vector2 originPosition, Bounds bounds)
        {
            // In whole-room mode the candidate may fall outside the min/max band, and the search
            // then moves it back into the band along its direction.
            if (useWholeRoom.Value)
            {
                //In room advanced logic
                float x = UnityEngine.Random.Range(bounds.min.x, bounds.max.x);
                float y = UnityEngine.Random.Range(bounds.min.y, bounds.max.y);
                return new Vector2(x, y);
            }

            //Origin point random logic
            Vector2 randDirection = UnityEngine.Random.insideUnitCircle.normalized;
            float distance = UnityEngine.Random.Range(minDistance.Value, maxDistance.Value);
            return originPosition + (randDirection * distance);
        }

        private PositionSearchConfig DefineSearchConfig(float positionCheckRadius, Bounds bounds)
        {
            // Travel-path checking stays off, so only the room bounds, the distance band and the
            // landing circle are tested.
            LayerMask obstaclesMask = Contexts.sharedInstance.state.settingsEntity.gameGeneralSettings.Value.ObstaclesLayerMask;
            return new PositionSearchConfig
            {
                SearchBounds = bounds,
                AllowSearchingForBetterDistance = true,
                MinimumDistance = minDistance.Value,
                MaximumDistance = maxDistance.Value,
                CheckForLandingPosition = true,
                LandingCheckRadius = positionCheckRadius,
                LandingCheckLayerMask = obstaclesMask
            };
        }

        /// <summary>
        /// Without a room entity this falls back to a 1×1 box at the world origin, which confines
        /// any search to that small area.
        /// </summary>
        public static Bounds GetRoomBounds()
        {
            RoomDimensionsComponent roomDimensions = Contexts.sharedInstance.game.hasRoom ? Contexts.sharedInstance.game.roomEntity.roomDimensions : null;
            if (roomDimensions != null)
            {
                return new Bounds(roomDimensions.Center, roomDimensions.Size);
            }

            Debug.LogWarning("No dimensions for room found! Use some base values insted.");
            return new Bounds(Vector2.zero, Vector2.one);
        }
    }
}
