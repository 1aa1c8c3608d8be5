/*
 * Four fight actions with explicit values from 0 to 3.
 */
namespace Velravex.Ui
{
    public enum PlayersFightAction
    {
        FIGHT_0 = 0,
        FIGHT_1 = 1,
        FIGHT_2 = 2,
        FIGHT_3 = 3,
    }
}
