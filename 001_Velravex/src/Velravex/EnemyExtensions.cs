namespace Velravex
{
    public static class EnemyExtensions
    {
        /// <summary>
        /// Extension form of EnemyHelper.IsEnemyConsideredKilled.
        /// </summary>
        public static bool IsEnemyConsideredKilled(this GameEntity enemy) => EnemyHelper.IsEnemyConsideredKilled(enemy);
    }
}
