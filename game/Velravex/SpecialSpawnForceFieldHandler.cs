/*
 * Special ability that spawns a timed force field at the owner's position. It creates an entity
 * with the view prefab, maximum int health, a lifetime of the configured duration, an owner and
 * the player's team. Once the view exists, a callback casts rays against the walls layer mask from
 * general settings. The rays fit a rectangle inside a square of HalfSize that walls can clip, and
 * the rectangle is passed to ForceFieldView.Show. The hit and corner lists are fields reused and
 * cleared on every setup.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex
{
    public class SpecialSpawnForceFieldHandler : BaseSpecialHandler
    {
        /// <summary>
        /// The top edge of the rectangle is lowered by this amount.
        /// </summary>
        private const float FROM_WALL_OFFSET = 0.4f;

        private readonly ForceFieldData data;
        private List<Vector2> hits = new List<Vector2>();
        private List<Vector2> corners = new List<Vector2>();

        public SpecialSpawnForceFieldHandler(ForceFieldData data)
        {
            this.data = data;
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            return true;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            GameEntity player = SpecialsHelper.GetSpecialOwner(specialEntity);
            Vector2 position = player.position.Value;

            GameEntity entity = Contexts.sharedInstance.game.CreateEntity();
            entity.AddViewPrefab(data.ForceFieldView);
            entity.AddPosition(position);
            // Health is set to int.MaxValue for both current and maximum.
            entity.AddHealthCurrent(int.MaxValue);
            entity.AddHealthMax(int.MaxValue);
            entity.ReplaceLimitedLifetimeTimer(0, data.Duration);
            entity.AddOwner(GetOwnerEntity(specialEntity).id.value);
            entity.AddTeam(player.team.Value);

            // The position is captured at use time, so the field is fitted around where the player
            // stood.
            entity.AddAnotherViewCreatedCallback(view => SetupView(view.forceFieldView.Value, position));
        }

        private void SetupView(ForceFieldView view, Vector2 origin)
        {
            hits.Clear();

            int numberOfRays = data.Rays;
            float size = data.HalfSize;
            // Only colliders on the walls layer mask from general settings stop the rays.
            var mask = Contexts.sharedInstance.state.settingsEntity.gameGeneralSettings.Value.WallsLayerMask;

            // Needs Rays of at least 1. With zero, the hit list stays empty and First throws.
            float angleStep = 360f / numberOfRays;
            for (int i = 0; i < numberOfRays; i++)
            {
                float angle = angleStep * i;
                var point = Quaternion.Euler(0, 0, angle) *
                    Vector2.right;

                // This length reaches the edge of a square with half-side HalfSize along the ray's
                // angle. With HalfSize 3, it is 3 at 0 degrees and about 4.24 at 45 degrees, which
                // is the square's corner.
                float length = Mathf.Min(Mathf.Abs(size / Mathf.Cos(angle * Mathf.Deg2Rad)),
                    Mathf.Abs(size / Mathf.Cos((90 - angle) * Mathf.Deg2Rad)));

                var hit = Physics2D.Raycast(origin, point, length, mask);
                if (hit.collider != null)
                {
                    // Hits are stored relative to the origin. A wall nearer than the square's edge
                    // moves that side of the rectangle inward.
                    hits.Add(hit.point - origin);
                }
                else
                {
                    Vector2 hitPosition = point * length;
                    hits.Add(hitPosition);
                }
            }

            var orderedx = hits.OrderBy(v2 => v2.x);
            var ordered = hits.OrderBy(v2 => v2.y);

            // The extremes across all offsets form the bounding rectangle.
            float xMin = orderedx.First().x;
            float xMax = orderedx.Last().x;
            float yMin = ordered.First().y;
            float yMax = ordered.Last().y;

            corners.Clear();
            // Corners follow the order ForceFieldView.Show reads. Only the two top corners are
            // lowered by FROM_WALL_OFFSET: a yMax of 3 becomes 2.6.
            corners.Add(new Vector2(xMax, yMax-FROM_WALL_OFFSET) + origin);
            corners.Add(new Vector2(xMax, yMin) + origin);
            corners.Add(new Vector2(xMin, yMin) + origin);
            corners.Add(new Vector2(xMin, yMax-FROM_WALL_OFFSET) + origin);

            view.Show(corners.ToArray());
        }
    }
}
