using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Makes and moves the tornado of an actor that called one: it starts at the actor, travels along the actor's
    /// aim at the tornado's velocity, hits the enemies it runs into with its damage and goes at the end of its
    /// duration (its limited lifetime), when the actor stops being its tornado actor.
    /// </summary>
    public class TornadoActorUpdateSystem : IExecuteSystem
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> actorsGroup;

        public TornadoActorUpdateSystem(Contexts contexts)
        {
            gameContext = contexts.game;
            actorsGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.TornadoActor, GameMatcher.Position));
        }

        public void Execute()
        {
            foreach (var actor in actorsGroup.GetEntities())
            {
                var tornadoActor = actor.tornadoActor;
                // A new call (the handler's replace) has no tornado yet.
                if (tornadoActor.TornadoEntityId == EntityId.None)
                {
                    var tornado = CreateTornado(actor, tornadoActor.Data);
                    actor.ReplaceTornadoActor(tornadoActor.Data, tornadoActor.Data.Duration, tornado.id.value);
                    continue;
                }

                var tornadoEntity = gameContext.GetEntityWithId(tornadoActor.TornadoEntityId);
                if (tornadoEntity != null && !tornadoEntity.isDestroyed)
                {
                    continue;
                }

                actor.RemoveTornadoActor();
            }
        }

        private GameEntity CreateTornado(GameEntity actor, TornadoData data)
        {
            var origin = actor.position.Value;
            var direction = actor.hasTargetingCurrentDirection && actor.targetingCurrentDirection.Value != Vector2.zero
                ? actor.targetingCurrentDirection.Value.normalized
                : Vector2.right;
            var distance = data.Velocity * data.Duration;

            var tornado = gameContext.CreateEntity();
            tornado.AddViewPrefab(data.ViewPrefab);
            tornado.AddPosition(origin);
            tornado.AddActorOwnerId(actor.id.value);
            tornado.isHittingActor = true;
            if (actor.hasTeam)
            {
                tornado.AddTeam(actor.team.Value);
                tornado.AddDamage(Mathf.RoundToInt(data.Damage), actor.team.Value.Opposite());
            }

            tornado.AddTranslationToPoint(origin + direction * distance, data.Velocity, distance);
            // The tornado ends by itself, so one called again before the last has ended goes too.
            tornado.AddLimitedLifetimeTimer(0f, data.Duration);
            return tornado;
        }
    }
}
