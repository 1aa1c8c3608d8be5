/*
 * Using the special creates a mine entity at the owner's position with the owner's id and team,
 * and the mine keeps this handler, so one handler serves every mine it lays. Explode later looks
 * the owner up again by id, makes an instant explosion at the mine, tags it with the mine's id and
 * marks the mine destroyed.
 */
namespace Velravex
{
    /// <summary>
    /// Lays a mine where the owner stands. The mine explodes when set off (see IMineHandler); the
    /// explosion is marked with the mine as its source.
    /// </summary>
    public class SpecialExplosiveMineHandler : BaseSpecialHandler, IMineHandler
    {
        protected readonly ExplosiveMineData MineData;

        public SpecialExplosiveMineHandler(ExplosiveMineData mineData)
        {
            MineData = mineData;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            var owner = GetOwnerEntity(specialEntity);
            var mine = Contexts.sharedInstance.game.CreateEntity();
            mine.AddViewPrefab(MineData.MinePrefab);
            mine.AddPosition(owner.position.Value);
            mine.AddActorOwnerId(owner.id.value);
            // Team is copied only when the owner has one, so a teamless owner lays a teamless
            // mine.
            if (owner.hasTeam)
            {
                mine.AddTeam(owner.team.Value);
            }

            mine.AddMine(this);
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            var owner = GetOwnerEntity(specialEntity);
            return owner != null && !owner.isHealthDead;
        }

        public void Explode(GameEntity mineEntity, GameEntity triggeringEntity)
        {
            // The owner is looked up at explosion time rather than stored, so the explosion gets
            // whichever entity holds that id then, or null if the mine has no owner id.
            var owner = mineEntity.hasActorOwnerId
                ? Contexts.sharedInstance.game.GetEntityWithId(mineEntity.actorOwnerId.Value)
                : null;
            var explosion = ExplodingHelper.CreateInstantExploding(MineData.ExplodingData, owner, mineEntity.position.Value, -1);
            explosion.AddMineSource(mineEntity.id.value);
            mineEntity.isDestroyed = true;
        }
    }
}
