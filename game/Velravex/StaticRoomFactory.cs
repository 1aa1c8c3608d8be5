/*
 * Builds a hand-made room by instantiating its prefab under the views root and setting the
 * activation range from the layout. It marks the room generated at once, unlike the asynchronous
 * regular path. Stand views are searched in every child, inactive ones too.
 */
using System.Linq;
using UnityEngine;
using Velravex.View;

namespace Velravex
{
    public class StaticRoomFactory
    {
        public void GenerateRoom(StaticRoomLayout staticRoomLayout, GameEntity roomEntity)
        { 
            var viewsRoot = Contexts.sharedInstance.game.viewsRoot.Value;
            StaticRoom room = Object.Instantiate(staticRoomLayout.Room, viewsRoot);
            roomEntity.AddRoomActivationRange(staticRoomLayout.ActivationRadius);
            roomEntity.ReplaceRoom(roomEntity.room.Type, true);

            // A hand-built shop room holds its stands; ShopElementsCreateSystem fills them.
            var standViews = room.GetComponentsInChildren<ShopStandView>(true);
            // Only rooms that actually contain stands get the shop stands component.
            if (standViews.Length > 0)
            {
                roomEntity.AddRoomShopStands(standViews.Select(view => new ShopStand(view)).ToList());
            }
        }
    }
}
