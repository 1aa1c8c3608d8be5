/*
 * Layout backed by a scene StaticRoom; every value is read through from that room.
 */
using UnityEngine;

namespace Velravex
{
    public class StaticRoomLayout : BaseRoomLayout
    {
        public StaticRoom Room => room;
        
        public override Vector2 Size => room.RoomSize;
        public override Vector2 Center => room.RoomCenter;
        public override float ActivationRadius => room.ActivationRange;
        
        [SerializeField]
        private StaticRoom room;

    }
}
