using Entitas;

namespace Velravex
{
    /// <summary>
    /// An actor allowed to aim points its weapon at its current target; when it may also update its view, the
    /// attacking view aims there too. Without a target the weapon has no aim position, so it attacks along the
    /// targeting direction.
    /// </summary>
    public class AimingUpdateAimPositionSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> actors;

        public AimingUpdateAimPositionSystem(Contexts contexts)
        {
            actors = contexts.game.GetGroup(GameMatcher
                .AllOf(GameMatcher.AttackingActor, GameMatcher.AimingActorAimAllowed)
                .NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var actor in actors.GetEntities())
            {
                var weapon = AttackingHelper.GetWeaponForAttackingActor(actor);
                var target = TargetingHelper.GetCurrentTarget(actor);
                if (weapon == null)
                {
                    continue;
                }

                if (target == null || !target.hasPosition)
                {
                    if (weapon.hasAimingCurrentPosition)
                    {
                        weapon.RemoveAimingCurrentPosition();
                    }

                    continue;
                }

                var aimPosition = target.position.Value;
                weapon.ReplaceAimingCurrentPosition(aimPosition);
                if (actor.isAimingActorUpdateViewAllowed && actor.hasAttackingActorView)
                {
                    actor.attackingActorView.Value.UpdateAimTarget(aimPosition);
                }
            }
        }
    }
}
