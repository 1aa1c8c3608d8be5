namespace Velravex
{
    public static class MobFactoryHelper
    {
        /// <summary>
        /// Builds a mob (an enemy or a player's summoned helper) on a team: its view and behaviour
        /// tree, movement, full health at its base health, targeting of the opposite team and its
        /// weapon, which it aims at its target and fires by itself whenever it has a target, stands
        /// still and the weapon's cooldown is ready. Callers place it and add what is particular to
        /// their kind of mob.
        /// </summary>
        public static GameEntity CreateMob(IMobSettings settings, Team team, IWeaponSettings weaponSettings)
        {
            var context = Contexts.sharedInstance.game;
            var mob = context.CreateEntity();
            mob.AddViewPrefab(settings.ViewPrefab);
            mob.AddPosition(UnityEngine.Vector2.zero);
            mob.AddTeam(team);

            if (settings.Behavior != null)
            {
                mob.AddViewExternalBehaviour(settings.Behavior, true);
            }

            mob.isMovable = true;
            mob.AddMovementDefaultForce(settings.MovementForce);

            mob.AddHealthCurrent(settings.BaseHealth);
            mob.AddHealthMax(settings.BaseHealth);

            mob.isTargetingActor = true;
            mob.isTargetingAllowed = true;
            mob.isTargetableActor = true;
            mob.AddTargetingTargetsTeam(team.Opposite());

            if (weaponSettings != null)
            {
                var weapon = context.weaponFactory.Value.CreateWeapon(weaponSettings, mob);
                mob.AddAttackingActor(weapon.id.value);
                mob.isAimingActorAimAllowed = true;
                mob.isAutoAttackingActor = true;
                mob.isAutoAttackingOnlyWhenHasTarget = true;
                mob.isAutoAttackingOnlyWhenCooldownReady = true;
                mob.isAutoAttackingOnlyWhenNotMoving = true;
            }

            return mob;
        }
    }
}
