/*
 * Holds a player's weapon list and the index of the current weapon; a default struct has a null
 * Weapons list and index 0.
 */
using System;
using System.Collections.Generic;
using Velravex;

namespace Velravex
{
    public struct WeaponsInventoryData
    {
        public List<PlayerWeaponSettings> Weapons;
        /// <summary>
        /// Must stay within the bounds of Weapons when it is used to pick a weapon.
        /// </summary>
        public Int32 CurrentWeaponIndex;
    }
}
