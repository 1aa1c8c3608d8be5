/*
 * Restriction carrying a per-room usage count that UseRestrictionFactory copies onto the entity.
 */
using UnityEngine;

namespace Velravex
{
    public class UseInRoomUseRestriction : UseRestriction
    {
        [SerializeField] private int usagesInRoomCount;
        public int UsagesInRoomCount => usagesInRoomCount;
    }
}
