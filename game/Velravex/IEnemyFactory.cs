/*
 * Builds enemy entities from an enemy type or a settings object; spawnFromDead defaults to false.
 */
namespace Velravex {
    public interface IEnemyFactory {
        GameEntity CreateEnemy (EnemyType enemyType, bool spawnFromDead = false);
        GameEntity CreateEnemy (IEnemySettings enemySettings, bool spawnFromDead = false);
    }
}
