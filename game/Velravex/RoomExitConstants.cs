/*
 * Holds the lock reason string used for the room exit.
 */
namespace Velravex {
    public static class RoomExitConstants {
        public const string LOCK_REASON = "room-exit";
    }
}
