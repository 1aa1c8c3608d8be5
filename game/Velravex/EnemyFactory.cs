using System.Linq;

namespace Velravex
{
    /// <summary>
    /// Builds enemy entities from catalog settings. Health is set before the Enemy component is
    /// added.
    /// </summary>
    public class EnemyFactory : IEnemyFactory
    {
        public GameEntity CreateEnemy(EnemyType enemyType, bool spawnFromDead)
        {
            IEnemySettings enemySettings = Contexts.sharedInstance.state.settingsEntity
                                                   .enemiesCatalog.Value.GetEnemySettingsByType(enemyType);
                
            return CreateEnemy(enemySettings, spawnFromDead);
        }
        
        /// <summary>
        /// spawnFromDead chooses the child spawn animation instead of the normal one once the view
        /// exists.
        /// </summary>
        public GameEntity CreateEnemy(IEnemySettings enemySettings, bool spawnFromDead)
        {
            GameEntity enemy = MobFactoryHelper.CreateMob(enemySettings, Team.Enemies, enemySettings.Weapon);
            enemy.AddAnotherViewCreatedCallback(e =>
            {
                var enemyAnim = e.view.Value.GetComponent<ViewInitializeAnimation>();

                // Views without an init animation are skipped silently.
                if (enemyAnim == null) return;
                
                if (spawnFromDead)
                {
                    enemyAnim.SpawnAsChild();
                }
                else
                {
                    enemyAnim.Spawn();
                }
            });
            
            enemy.isCameraFollowLowPriorityTarget = true;
            // Sets current and max health to the same value, so every enemy starts at full health.
            RecalculateEnemyHp(enemy, enemySettings);
            SetupEnemyEntity(enemy, enemySettings);
            DefineSpecialMoves(enemy, enemySettings);
            DefineSpawnOnDead(enemy, enemySettings);
            DefineExploding(enemy, enemySettings);
                
            return enemy;
        }
        
        private void SetupEnemyEntity(GameEntity enemy, IEnemySettings enemySettings)
        {
            enemy.isHittingActor = true;
            enemy.AddEnemy(enemySettings.EnemyType, enemySettings.Rank, enemySettings.EnemyTags, enemySettings.EnemyName);
            enemy.AddEnemyLikesReward(enemySettings.Likes);
            // Contact damage is 1 and only hits the team opposite to Enemies.
            enemy.AddDamage(1, Team.Enemies.Opposite());
            
            // FameReward is added only for positive fame, so entities without fame lack the
            // component altogether.
            if (enemySettings.Fame > 0)
            {
                enemy.AddFameReward(enemySettings.Fame);
            }
                
            enemy.AddEnemyDropProbability(enemySettings.DropProbability);
            enemy.isPushingResistant = enemySettings.IsPushingResistant;
            enemy.isStunResistant = enemySettings.IsStunResistant;

            // The weapon was made (MobFactoryHelper) before the enemy was one, so it is tied to it here, as the weapon
            // factory ties an enemy's weapon: it goes with its enemy.
            if (enemy.hasAttackingActor)
            {
                AttackingHelper.GetWeaponForAttackingActor(enemy).isDestroyOnOwnerDestroyed = true;
            }
        }
        
        /// <summary>
        /// Jumping and rushing extras give the enemy a jumping or rushing special move entity owned by it, which its
        /// behaviour tree's jump and rush tasks drive.
        /// </summary>
        private void DefineSpecialMoves(GameEntity enemy, IEnemySettings enemySettings)
        {
            if (enemySettings.Extras == null)
            {
                return;
            }

            foreach (var jumpingSettings in enemySettings.Extras.OfType<EnemyJumpingSettings>())
            {
                var jumping = CreateSpecialMove(enemy, jumpingSettings.JumpingData);
                jumping.AddSpecialMoveJumping(jumpingSettings.JumpingData);
                enemy.AddSpecialMoveToActor(jumping);
            }

            foreach (var rushingSettings in enemySettings.Extras.OfType<EnemyRushingSettings>())
            {
                var rushing = CreateSpecialMove(enemy, rushingSettings.RushingData);
                rushing.AddSpecialMoveRushing(rushingSettings.RushingData);
                enemy.AddSpecialMoveToActor(rushing);
            }
        }

        /// <summary>
        /// A special move entity of the data, owned by the enemy and destroyed with it.
        /// </summary>
        private static GameEntity CreateSpecialMove(GameEntity enemy, SpecialMoveData data)
        {
            var specialMove = Contexts.sharedInstance.game.CreateEntity();
            specialMove.AddSpecialMove(data);
            specialMove.AddOwner(enemy.id.value);
            specialMove.isDestroyOnOwnerDestroyed = true;
            return specialMove;
        }

        /// <summary>
        /// An enemy with spawn-on-dead extras spawns their enemies when it dies (SpawnOnDeadSpawnEnemiesSystem).
        /// </summary>
        private void DefineSpawnOnDead(GameEntity enemy, IEnemySettings enemySettings)
        {
            var spawnOnDeadSettings = enemySettings.Extras?.OfType<EnemySpawnOnDeadSettings>().FirstOrDefault();
            if (spawnOnDeadSettings != null)
            {
                enemy.AddSpawnOnDead(spawnOnDeadSettings.SpawnOnDeadData);
            }
        }

        /// <summary>
        /// An enemy with exploding extras explodes where it dies (ExplodingEnemyOnDeadSystem).
        /// </summary>
        private void DefineExploding(GameEntity enemy, IEnemySettings enemySettings)
        {
            var explodingSettings = enemySettings.Extras?.OfType<EnemyExplodingSettings>().FirstOrDefault();
            if (explodingSettings != null)
            {
                enemy.AddExplodingData(explodingSettings.ExplodingData);
            }
        }

        private void RecalculateEnemyHp(GameEntity enemy, IEnemySettings settings)
        {
            int totalHealth = EnemyHelper.CalculateEnemyHp(settings);
            enemy.ReplaceHealthCurrent(totalHealth);
            enemy.ReplaceHealthMax(totalHealth);
        }
    }
}
