/*
 * Room kinds, numbered from 0 in order, with Empty as the default.
 */
namespace Velravex {
    public enum RoomType {
        Empty,
        Normal,
        MiniBoss,
        Boss,
        Perk,
        Shop,
        Counter,
        Starting,
        Cell,
    }
}
