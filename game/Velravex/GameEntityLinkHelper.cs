/*
 * Maps a Unity object back to the Entitas game entity linked through its EntityLink, optionally
 * looking up the parent chain. It also removes a link, but only when the link still holds an
 * entity.
 */
using Entitas.Unity;
using UnityEngine;

namespace Velravex
{
    public static class GameEntityLinkHelper
    {
        public static GameEntity TryGetGameEntityFromObject(this GameContext gameContext, GameObject gameObject, bool searchInParent = true)
        {
            if (gameObject == null)
            {
                return null; 
            }
            
            var entityLink = gameObject.GetEntityLink();
            if (entityLink == null && searchInParent)
            {
                // GetComponentInParent checks the object itself and then its ancestors, so a child
                // object resolves to the nearest linked ancestor.
                entityLink = gameObject.GetComponentInParent<EntityLink>();
            }

            if (entityLink == null)
            {
                return null; 
            }
            
            // The cast yields null when the link holds an entity that is not a GameEntity.
            return entityLink.entity as GameEntity;
        }
        
        public static void UnlinkSafely(this GameObject gameObject)
        {
            var entityLink = gameObject.GetEntityLink();
            if (entityLink != null && entityLink.entity != null)
            {
                entityLink.Unlink();
            }
        }
    }
}
