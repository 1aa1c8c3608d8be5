using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Each frame a constant ray follows its actor's view (its ends are the view's points for its index) and hits
    /// every entity on its group's attack layers that lies along it, within half the view's ray height of its line.
    /// </summary>
    public class ConstantRayAffectSystem : IExecuteSystem
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> rays;
        private readonly RaycastHit2D[] hits = new RaycastHit2D[16];

        public ConstantRayAffectSystem(Contexts contexts)
        {
            gameContext = contexts.game;
            rays = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.ConstantRay, GameMatcher.Owner).NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var ray in rays.GetEntities())
            {
                var actor = gameContext.GetEntityWithId(ray.owner.OwnerId);
                if (actor == null || !actor.hasConstantRayActorView || !actor.hasConstantRayActor)
                {
                    continue;
                }

                var view = actor.constantRayActorView.Value;
                var index = ray.constantRay.Index;
                var start = view.GetStartingPoint(index);
                var end = view.GetTargetingPoint(index);
                ray.ReplaceConstantRay(index, ray.constantRay.Data, start, end);
                ray.ReplacePosition(start);

                var count = Physics2D.CircleCastNonAlloc(start, view.RayHeight / 2f, end - start, hits, (end - start).magnitude,
                    actor.constantRayActor.Value.AttackLayer);
                for (var i = 0; i < count; i++)
                {
                    var target = gameContext.TryGetGameEntityFromObject(hits[i].collider.gameObject);
                    if (target != null)
                    {
                        AttackHelper.AffectTarget(ray, target);
                    }
                }
            }
        }
    }
}
