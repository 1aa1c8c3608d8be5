/*
 * Tutorial dialogue ids with explicit non-sequential values.
 */
namespace Velravex {
    public enum TutorialDialogueType {
        WELCOME = 457812,
        LOBBY = 67183,
        REWARDS_STAND = 98172,
        SPONSORS_STAND = 69123,
        WEAPON_SELLING = 12975
    }
}
