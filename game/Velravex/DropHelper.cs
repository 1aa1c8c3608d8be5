/*
 * Works out where and how a dropped item flies from a dead enemy. It reads the shared loot drop
 * settings and starts from the centre of the enemy's physical-body collider. It then tries random
 * landing spots in a ring around that centre up to SafetyCount times, and falls back to the centre
 * if none is found. From start and end it builds an arc peak, a flight duration and a random start
 * delay, and returns them as DropSettingsData.
 */
using UnityEngine;

namespace Velravex
{
    public static class DropHelper
    {
        public static DropSettingsData GetDropSettings(GameEntity enemy)
        {
            return CalculateParabolicDropSettings(enemy);
        }

        private static DropSettingsData CalculateParabolicDropSettings(GameEntity sourceEntity)
        {
            LootDropSettings lootDropSettings = Contexts.sharedInstance.state.settingsEntity.enemiesSettings.Value.LootDropSettings;
            CollisionHolder enemyBodyCollisionHolder = sourceEntity.collisionRoot.Value.GetCollisionHolder(CollisionLayer.PHYSICAL_BODY);
            Vector2 enemyCenter = enemyBodyCollisionHolder.Position;
            // The ring size comes from the shared settings, not from the enemy's own collider
            // size.
            float enemyRadius = lootDropSettings.Radius;
            
            Vector2 finalDestination = enemyCenter;
            bool destinationFound = false;
            int attempt = 0;
            while (!destinationFound)
            {
                // With SafetyCount at zero or below, no search happens and the item lands at the
                // enemy centre.
                if (attempt >= lootDropSettings.SafetyCount)
                {
                    // give up and drop at the source position
                    finalDestination = enemyBodyCollisionHolder.Position;
                    break;
                }

                destinationFound = TryFindDestination(enemyRadius, lootDropSettings, enemyCenter, out finalDestination);
                attempt++;
            }
            
            // Peak x is the midpoint of start and end, and peak y is PeakOffset above the higher
            // of the two. For example, start (0,0), end (2,-1) and offset 1 give a peak of (1,1).
            Vector2 peak = new Vector2((finalDestination.x - enemyCenter.x) / 2 + enemyCenter.x, lootDropSettings.PeakOffset + (finalDestination.y > enemyCenter.y ? finalDestination.y : enemyCenter.y));
            // Duration is the length of the two straight legs through the peak divided by
            // DropVelocity. In the example above that is (√2 + √5) / DropVelocity.
            float duration = (Vector2.Distance(enemyCenter, peak) + Vector2.Distance(peak, finalDestination)) / lootDropSettings.DropVelocity;
            // Unity's float Random.Range includes both ends, so the delay can equal either bound.
            float delay = Random.Range(lootDropSettings.DelayRange.x, lootDropSettings.DelayRange.y);

            return new DropSettingsData(enemyCenter, finalDestination, peak, duration, delay);
        }

        private static bool TryFindDestination(float enemyRadius, LootDropSettings lootDropSettings, Vector2 begin, out Vector2 destination)
        {
            // Picks a random point in a ring running from DeadNormalizedRadius times the radius
            // out to the full radius. For example, radius 2 with a fraction of 0.25 gives a
            // distance of 0.5 to 2 from the start.
            float angle = Random.Range(-Mathf.PI, Mathf.PI);
            float minimumRadius = enemyRadius * lootDropSettings.DeadNormalizedRadius;
            float radius = Random.Range(minimumRadius, enemyRadius);
            destination = new Vector2(radius * Mathf.Cos(angle), radius * Mathf.Sin(angle)) + begin;
            
            Bounds roomBounds = PositionInRoomFinder.GetRoomBounds();
            // The random point is only a candidate for the position search. The search's result
            // overwrites destination, and its success tells the caller whether to retry.
            return PositionSearchHelper.TryFindPosition(new PositionSearchConfig
            {
                SearchBounds = roomBounds,
                AllowSearchingForBetterDistance = true,
                MinimumDistance = minimumRadius,
                MaximumDistance = enemyRadius,
                CheckForLandingPosition = true,
                LandingCheckRadius = 0.5f,
                LandingCheckLayerMask = lootDropSettings.NotAllowedLayer,
                CheckForTravelPath = false,
                TravelCheckRadius = 0.5f,
                TravelCheckLayerMask = lootDropSettings.NotAllowedLayer
            },
            begin,
            destination,
            out destination
            );
        }
    }
}
