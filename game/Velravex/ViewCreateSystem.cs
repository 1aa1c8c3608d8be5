/*
 * Gives each entity that gained a ViewPrefab or ViewInstance, has no View yet and isn't destroyed,
 * a GameObject. Execute places the object at the entity's Position, attaches View and Transform,
 * and links object and entity both ways; GetView takes the object from a supplied instance, a
 * fresh instantiation, or a per-prefab pool kept in the context's ViewPools, which the constructor
 * starts empty.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.Unity;
using UnityEngine;

namespace Velravex
{
    public class ViewCreateSystem : ReactiveSystem<GameEntity>
    {
        readonly GameContext gameContext;
        
        public ViewCreateSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
            gameContext.SetViewPools(new Dictionary<int, Pool>());
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.AnyOf(GameMatcher.ViewPrefab, GameMatcher.ViewInstance));
        }

        protected override bool Filter(GameEntity entity)
        {
            return !entity.isDestroyed && !entity.hasView;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                // Entities without a Position are placed at the origin and keep that Position
                // afterwards.
                if (!e.hasPosition)
                {
                    e.AddPosition(Vector2.zero);        
                }

                var createRotation = e.hasViewCreateRotation ? Quaternion.Euler(e.viewCreateRotation.Value) : Quaternion.identity;
                var viewObj = GetView(e, e.position.Value, createRotation);
                
                e.AddView(viewObj);
                e.AddTransform(viewObj.transform);
                viewObj.Link(e);
                // Every component in the hierarchy, inactive ones included, is mapped back to the
                // entity.
                foreach (var component in viewObj.GetComponentsInChildren<Component>(true))
                    ViewLinksComponentsMap.AddViewLink(component, e);

                // The view is still created and linked before the entity is flagged destroyed.
                if (e.isViewDestroyAfterCreated)
                {
                    e.isDestroyed = true;
                }
            }
        }
        
        GameObject GetView(GameEntity entity, Vector2 position, Quaternion rotation)
        {
            var parentTransform = entity.hasViewCreateParent ? entity.viewCreateParent.Value : Contexts.sharedInstance.game.viewsRoot.Value;

            GameObject viewObj = null;
            if (entity.hasViewInstance)
            {
                viewObj = entity.viewInstance.Value;
                // Parenting comes before position and rotation are set, so the object ends up at
                // the given world values.
                viewObj.transform.SetParent(parentTransform);
                entity.RemoveViewInstance();
                viewObj.transform.position = position;
                viewObj.transform.rotation = rotation;
            }
            else if (entity.isViewIgnoreForPool)
            {
                viewObj = Object.Instantiate(entity.viewPrefab.Value, position, rotation, parentTransform);
            }
            else
            {
                // Entities sharing a prefab share one pool, created with the first requesting
                // entity's parent; Spawn gets no parent, so later ViewCreateParent values don't
                // reach pooled objects.
                var poolId = entity.viewPrefab.Value.GetInstanceID();
                if (!gameContext.viewPools.Value.ContainsKey(poolId))
                {
                    gameContext.viewPools.Value.Add(poolId, new Pool(entity.viewPrefab.Value, 1, parentTransform));
                }
                

                viewObj = gameContext.viewPools.Value[poolId].Spawn(position, rotation);
            }

            return viewObj;
        }
    }
}
