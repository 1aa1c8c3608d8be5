/*
 * Layout asset with a grid size, an activation radius, floors and placed elements. Center puts the
 * midpoint on a tile centre.
 */
using System.Collections.Generic;
using UnityEngine;


namespace Velravex
{
    [CreateAssetMenu]
    public class RoomLayout : BaseRoomLayout
    {
        public Vector2Int size;
        public float activationRadius;
        public int layers;
        
        public List<RoomLayoutFloor> floors;
        public List<ElementData> elements;

        public override float ActivationRadius => activationRadius;
        public override Vector2 Size => size;

        public override Vector2 Center
        {
            get
            {
                // With size (10, 6) this gives (5.5, 3.5).
                float offset = 0.5f;
                var center = new Vector2(Size.x / 2f + offset, Size.y / 2f + offset);
                
                return center;
            }
        }

        /// <summary>
        /// Copies the lists but not their items, so the clone shares ElementData and floor objects
        /// with the asset, while adding to the clone's lists leaves the asset's lists unchanged.
        /// </summary>
        public RoomLayout Clone()
        {
            var roomLayout = CreateInstance<RoomLayout>();
            roomLayout.size = size;
            roomLayout.activationRadius = activationRadius;
            roomLayout.layers = layers;
            roomLayout.floors = new List<RoomLayoutFloor>(floors);
            roomLayout.elements = new List<ElementData>(elements);

            return roomLayout;
        }
    }
}
