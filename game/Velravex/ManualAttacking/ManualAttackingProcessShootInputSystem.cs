using Entitas;

namespace Velravex.ManualAttacking
{
    /// <summary>
    /// The shoot input of a controllable, unlocked player becomes its manual attack input. Attacking is allowed
    /// while the player holds a weapon, its attack is enabled (ManualAttackingOnlyWhenCooldownReady, which
    /// PlayerFactory.SetAttackAimingEnabled sets) and the weapon's cooldown is ready; then the weapon is asked to
    /// perform an attack.
    /// </summary>
    public class ManualAttackingProcessShootInputSystem : IExecuteSystem
    {
        private readonly IGroup<InputEntity> controllers;
        private readonly IGroup<GameEntity> players;

        public ManualAttackingProcessShootInputSystem(Contexts contexts)
        {
            controllers = contexts.input.GetGroup(InputMatcher.AllOf(InputMatcher.InputController, InputMatcher.InputControllerId));
            players = contexts.game.GetGroup(GameMatcher
                .AllOf(GameMatcher.Player, GameMatcher.Controllable, GameMatcher.ManualAttackingActor)
                .NoneOf(GameMatcher.Destroyed, GameMatcher.HealthDead));
        }

        public void Execute()
        {
            foreach (var player in players.GetEntities())
            {
                player.isManualAttackInput = IsShootPressed(player.controllable.ControllerId) && !PlayerCutsceneHelper.AreControlsLocked(player)
                                             && !PauseHelper.IsGamePaused();

                var weapon = player.hasAttackingActor ? AttackingHelper.GetWeaponForAttackingActor(player) : null;
                player.isManualAttackingAllowed = weapon != null && player.isManualAttackingOnlyWhenCooldownReady
                                                  && AttackingHelper.IsCooldownReady(weapon);

                if (weapon != null && player.isManualAttackInput && player.isManualAttackingAllowed)
                {
                    weapon.isAttackingPerformAttack = true;
                }
            }
        }

        private bool IsShootPressed(int controllerId)
        {
            foreach (var controller in controllers)
            {
                if (controller.inputControllerId.Value == controllerId)
                {
                    return controller.isInputShootAction;
                }
            }

            return false;
        }
    }
}
