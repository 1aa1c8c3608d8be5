using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Turns the swap, drop and use input of a controller into requests on its player's inventories: swap and
    /// drop on the weapons or the specials inventory, use on the specials inventory. Only a controllable,
    /// unlocked and living player takes them.
    /// </summary>
    public class InventoryProcessInputSystem : ReactiveSystem<InputEntity>
    {
        private readonly IGroup<GameEntity> playersGroup;

        public InventoryProcessInputSystem(Contexts contexts) : base(contexts.input)
        {
            playersGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player, GameMatcher.Controllable,
                GameMatcher.WeaponsInventory, GameMatcher.SpecialsInventory));
        }

        protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
        {
            return context.CreateCollector(InputMatcher.AnyOf(InputMatcher.InputSwapWeaponAction,
                InputMatcher.InputDropWeaponAction, InputMatcher.InputSwapSpecialAction,
                InputMatcher.InputDropSpecialAction, InputMatcher.InputUseSpecialAction).Added());
        }

        protected override bool Filter(InputEntity entity)
        {
            return entity.hasInputControllerId;
        }

        protected override void Execute(List<InputEntity> entities)
        {
            foreach (var input in entities)
            {
                foreach (var player in playersGroup)
                {
                    if (player.controllable.ControllerId != input.inputControllerId.Value || !CanAct(player))
                    {
                        continue;
                    }

                    var weapons = player.weaponsInventory.Value;
                    var specials = player.specialsInventory.Value;
                    // The read systems set these for one frame: a tap swaps, a hold of 0.3 s drops.
                    weapons.isInventoryEquipNext |= input.isInputSwapWeaponAction;
                    weapons.isInventoryDropCurrent |= input.isInputDropWeaponAction;
                    specials.isInventoryEquipNext |= input.isInputSwapSpecialAction;
                    specials.isInventoryDropCurrent |= input.isInputDropSpecialAction;
                    specials.isInventoryUseCurrent |= input.isInputUseSpecialAction;
                }
            }
        }

        private static bool CanAct(GameEntity player)
        {
            return !player.isHealthDead
                   && !PlayerCutsceneHelper.AreControlsLocked(player);
        }
    }
}
