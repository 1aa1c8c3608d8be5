/*
 * Base for buffs that alter the entity linked to the owner's attack collider rather than the owner
 * itself. On creation it finds that entity, lets the subclass modify it for the team opposite the
 * owner, and spawns a skin view entity that follows the owner. Cleanup lets the subclass undo the
 * change. On death it cleans up and destroys every entity owned by the buff entity, including that
 * view, and resurrection runs creation again.
 */
using UnityEngine;

namespace Velravex
{
    public abstract class BuffSkinHandler<T> : BuffHandler where T: BuffSkinSettings
    {
        protected readonly T buffSettings;

        protected BuffSkinHandler(GameEntity buffEntity, T buffSettings) : base(buffEntity) =>
            this.buffSettings = buffSettings;

        public override void HandleBuffCreated()
        {
            GameEntity owner = GameContext.GetEntityWithId(BuffEntity.owner.OwnerId);
            GameEntity skinEntity = GetSkinEntity(owner);

            // Without a skin entity, nothing is modified and no view is spawned.
            if (skinEntity == null) return;
            
            ModifySkinEntity(skinEntity, owner.team.Value.Opposite());
            
            CreateSkinEffect(owner);
        }
        
        public override void HandleCleanup()
        {
            GameEntity owner = GameContext.GetEntityWithId(BuffEntity.owner.OwnerId);
            GameEntity skinEntity = GetSkinEntity(owner);

            if (skinEntity != null)
            {
                CleanSkinEntity(skinEntity);
            }
        }

        public override void HandleOwnerDead()
        {
            HandleCleanup();

            foreach (GameEntity entity in GameContext.GetGroup(GameMatcher.Owner))
            {
                // Only entities owned by the buff are destroyed, not the buff entity. The buff
                // stays, so its resurrection handler can spawn a new view.
                if (entity.owner.OwnerId == BuffEntity.id.value) entity.isDestroyed = true;
            }
        }

        public override void HandleOwnerResurrect() => HandleBuffCreated();

        private GameEntity GetSkinEntity(GameEntity owner)
        {
            // Logs an error and returns null, which makes both creation and cleanup skip their
            // work.
            if (!owner.hasCollisionRoot)
            {
                Debug.LogError(("No collision root on entity! Buff is ignored"));
                return null;
            }

            CollisionHolder attackCollider = owner.collisionRoot.Value
                .GetCollisionHolder(CollisionLayer.ATTACK);
            
            return GameEntityLinkHelper.TryGetGameEntityFromObject(GameContext,
                attackCollider.gameObject, true);
        }

        protected abstract void ModifySkinEntity(GameEntity skinEntity, Team affectingTeam);
        protected abstract void CleanSkinEntity(GameEntity skiEntity);

        private void CreateSkinEffect(GameEntity buffOwner)
        {
            GameEntity viewEntity = GameContext.CreateEntity();
            viewEntity.AddViewPrefab(buffSettings.SkinViewPrefab);
            viewEntity.AddPosition(buffOwner.position.Value);
            // The view follows the owner but is owned by the buff entity, so it is among the
            // entities destroyed when the owner dies.
            viewEntity.AddFollowingRoot(buffOwner.id.value, true, false);
            viewEntity.AddOwner(BuffEntity.id.value);
            viewEntity.isDestroyOnOwnerDestroyed = true;
        }
    }
}
