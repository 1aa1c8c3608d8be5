/*
 * Reward kinds a room can give, numbered from 0 in order.
 */
namespace Velravex {
    public enum RoomRewardType {
        Weapon,
        SpecialItem,
        Social,
        Fame,
        Healing,
        Blessing,
        Perks,
    }
}
