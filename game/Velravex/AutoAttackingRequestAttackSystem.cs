using Entitas;

namespace Velravex
{
    /// <summary>
    /// A mob that attacks by itself (AutoAttackingActor, given by MobFactoryHelper to an armed mob) is allowed to
    /// attack while it holds a weapon and each of its OnlyWhen conditions holds: the weapon's cooldown is ready, it
    /// has a target, it stands still. Then the weapon is asked to perform an attack, as the shoot input does for
    /// a player.
    /// </summary>
    public class AutoAttackingRequestAttackSystem : IExecuteSystem
    {
        private readonly IGroup<GameEntity> actors;

        public AutoAttackingRequestAttackSystem(Contexts contexts)
        {
            actors = contexts.game.GetGroup(GameMatcher
                .AllOf(GameMatcher.AutoAttackingActor, GameMatcher.AttackingActor)
                .NoneOf(GameMatcher.Destroyed, GameMatcher.HealthDead));
        }

        public void Execute()
        {
            foreach (var actor in actors.GetEntities())
            {
                var weapon = AttackingHelper.GetWeaponForAttackingActor(actor);
                actor.isAutoAttackAllowed = weapon != null && !weapon.isDestroyed
                                            && (!actor.isAutoAttackingOnlyWhenCooldownReady || AttackingHelper.IsCooldownReady(weapon))
                                            && (!actor.isAutoAttackingOnlyWhenHasTarget || actor.hasTargetingCurrentTarget)
                                            && (!actor.isAutoAttackingOnlyWhenNotMoving || !actor.isMoving);

                if (actor.isAutoAttackAllowed)
                {
                    weapon.isAttackingPerformAttack = true;
                }
            }
        }
    }
}
