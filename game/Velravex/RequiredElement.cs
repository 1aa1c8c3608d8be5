/*
 * Required element that can swap in a different object when the room is the final one.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class RequiredElement : Element
    {
        /// <summary>
        /// Read only by RequiredElementGenerator, which uses FinalRoomObject only when this flag is
        /// set and the room is final.
        /// </summary>
        public bool OverrideForFinalRoom => overrideForFinalRoom;
        public GameObject FinalRoomObject => finalRoomObject;
        
        [SerializeField]
        private bool overrideForFinalRoom;
        
        [SerializeField]
        private GameObject finalRoomObject;
    }
}
