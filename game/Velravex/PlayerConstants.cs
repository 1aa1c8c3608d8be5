/*
 * Constants that size player inventories: the base weapon slots and the specials cap.
 */
namespace Velravex
{
    public class PlayerConstants
    {
        public const int PLAYER_WEAPONS_BASE_COUNT = 1;
        public const int PLAYER_SPECIALS_MAX_COUNT = 1;
    }
}
