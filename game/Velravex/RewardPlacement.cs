/*
 * Where a reward appears: at room finish, the default, or at the entrance.
 */
namespace Velravex {
    public enum RewardPlacement {
        ROOM_FINISH = 0,
        ROOM_ENTRANCE = 1,
    }
}
