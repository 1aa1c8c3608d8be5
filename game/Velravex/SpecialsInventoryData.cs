/*
 * Snapshot of a specials inventory: the held specials with their remaining uses and completed
 * rooms, plus the selected index.
 */
using System.Collections.Generic;

namespace Velravex
{
    public class SpecialsInventoryData
    {
        public List<SpecialInInventoryData> Specials;
        public int CurrentSpecialIndex;
    }

    public class SpecialInInventoryData
    {
        public SpecialItemSettings Settings;
        public int UsagesLeftCount;
        public int CompletedRoomsCount;
    }
}
