/*
 * Serializable restriction whose room count fills both values of the rooms cooldown progress.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class RoomCooldownUseRestriction : UseRestriction
    {
        [SerializeField] private int roomsCount;
        public int RoomsCount => roomsCount;
    }
}
