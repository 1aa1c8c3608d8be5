/*
 * Enemy ranks from Normal up to Boss, numbered 0 to 3.
 */
namespace Velravex
{
    public enum EnemyRank
    {
        Normal,
        Elite,
        MiniBoss,
        Boss
    }
}
