using System.Collections.Generic;
using Entitas;
using Entitas.Unity;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Takes the view off an entity flagged destroyed: shows its destroy effect, unlinks it, then lets a
    /// destroyable view hide itself, returns a pooled view to its pool or destroys the rest.
    /// </summary>
    public class ViewDestroySystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;

        public ViewDestroySystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Destroyed.Added());
        }

        // DestroyDelaySystem clears the flag again while the entity fades out.
        protected override bool Filter(GameEntity entity)
        {
            return entity.isDestroyed && entity.hasView;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var entity in entities)
            {
                GameObject view = entity.view.Value;
                if (view == null)
                {
                    continue;
                }

                if (entity.hasDestroyEffectPrefab)
                {
                    Object.Instantiate(entity.destroyEffectPrefab.Value, view.transform.position, Quaternion.identity,
                        gameContext.viewsRoot.Value);
                }

                view.Unlink();

                if (entity.hasDestroyableView)
                {
                    entity.destroyableView.Value.DoSpecialDestroy();
                }
                else if (entity.hasViewPrefab && !entity.isViewIgnoreForPool)
                {
                    // A pooled view is only deactivated; its pool spawns it again.
                    view.SetActive(false);
                }
                else
                {
                    Object.Destroy(view);
                }
            }
        }
    }
}
