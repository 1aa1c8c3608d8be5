/*
 * Snapshot of one player's state: id, health and maximum, skin name, class, weapon and special
 * inventories, perks and protection.
 */
using System;
using System.Collections.Generic;
using Rewired;

namespace Velravex {
    public struct PlayerData {
        public Int32 Id;
        public Int32 Health;
        public Int32 MaxHealth;
        /// <summary>
        /// A default struct leaves Skin and Perks null.
        /// </summary>
        public String Skin;
        public CharacterClassType CharacterClass;
        public WeaponsInventoryData WeaponsInventoryData;
        public SpecialsInventoryData SpecialsInventoryData;
        /// <summary>
        /// Copying the struct copies only the Perks list reference, so copies share one list.
        /// </summary>
        public List<PerkType> Perks;
        public Int32 Protection;
    }
}
