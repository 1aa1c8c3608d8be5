/*
 * Enemy tags with explicit, non-sequential values, so declaration order carries no meaning.
 */
namespace Velravex
{
    public enum EnemyTag
    {
        RANGED = 21943,
        MELEE = 84041,
        FLYING = 57617
    }
}
