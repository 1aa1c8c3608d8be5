/*
 * Room kinds that can be unlocked, including elite variants of Social and Fame.
 */
namespace Velravex {
    public enum UnlockableRoomType {
        Blessing,
        Healing,
        Social,
        Fame,
        SocialElite,
        FameElite
    }
}
