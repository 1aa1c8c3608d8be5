/*
 * Creates a marker entity at a position from a prefab, owned by the given entity, so it is
 * destroyed with its owner.
 */
using UnityEngine;

namespace Velravex
{
    public static class GroundMarkerHelper
    {
        public static GameEntity CreateGroundMarker(GameObject markerPrefab, GameEntity owner, Vector2 position, float radius)
        {
            var markerEntity = Contexts.sharedInstance.game.CreateEntity();
            markerEntity.AddViewPrefab(markerPrefab);
            markerEntity.AddPosition(position);
            markerEntity.AddOwner(owner.id.value);
            markerEntity.isDestroyOnOwnerDestroyed = true;
            // The radius is applied in a view-created callback, because the circle view only
            // exists once the view has been spawned. Views without a circle view keep their prefab
            // size.
            markerEntity.AddAnotherViewCreatedCallback(x =>
            {
                if (x.hasCircleView)
                {
                    x.circleView.Value.SetRadius(radius);
                }
            });

            return markerEntity;
        }
    }
}
