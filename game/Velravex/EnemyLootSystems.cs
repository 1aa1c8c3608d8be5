/*
 * Groups the enemy loot systems. Drop creation is added first, so it runs before fame collection.
 */
namespace Velravex
{
    public sealed class EnemyLootSystems : Feature
    {
        public EnemyLootSystems(Contexts contexts) : base("EnemyLoot")
        {
            Add(new EnemyLootCreateDropSystem(contexts));
            Add(new EnemyLootCollectFameSystem(contexts));
        }
    }
}
