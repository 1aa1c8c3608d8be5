using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// An actor that starts showing its constant rays (ConstantRayActorShowRays, set when its constant ray weapon
    /// attacks) plays its view's rays animation, then gets one ray entity for each ray of its group (ConstantRay
    /// with the ray's index, data and ends on the view), owned by it and carrying its weapon's damage against the team
    /// it targets; when it stops showing them (StopShowingRays), its rays go.
    /// </summary>
    public class ConstantRayActorShowRaysSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> rays;

        public ConstantRayActorShowRaysSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
            rays = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.ConstantRay, GameMatcher.Owner));
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.ConstantRayActorShowRays.AddedOrRemoved());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasId && !entity.isDestroyed;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var actor in entities)
            {
                if (!actor.isConstantRayActorShowRays)
                {
                    RemoveRays(actor);
                }
                else if (actor.hasConstantRayActor && actor.hasConstantRayActorView)
                {
                    actor.constantRayActorView.Value.DoRaysAnimation(0, () => CreateRays(actor));
                }
            }
        }

        private void CreateRays(GameEntity actor)
        {
            if (!actor.isConstantRayActorShowRays || actor.isDestroyed)
            {
                return;
            }

            var view = actor.constantRayActorView.Value;
            var group = actor.constantRayActor.Value;
            var weapon = AttackingHelper.GetWeaponForAttackingActor(actor);
            var targetedTeam = AttackingHelper.GetTargetedTeam(actor);
            for (var i = 0; i < group.Rays.Count; i++)
            {
                var ray = gameContext.CreateEntity();
                ray.AddConstantRay(i, group.Rays[i], view.GetStartingPoint(i), view.GetTargetingPoint(i));
                ray.AddOwner(actor.id.value);
                ray.AddActorOwnerId(actor.id.value);
                ray.AddPosition(view.GetStartingPoint(i));
                ray.AddDamage(weapon.attackingDamage.Value, targetedTeam);
                ray.isDestroyOnOwnerDestroyed = true;
                AttackHelper.TryDecorateWithShotByEnemy(actor, ray);
            }
        }

        private void RemoveRays(GameEntity actor)
        {
            foreach (var ray in rays.GetEntities())
            {
                if (ray.owner.OwnerId == actor.id.value)
                {
                    ray.isDestroyed = true;
                }
            }
        }
    }
}
