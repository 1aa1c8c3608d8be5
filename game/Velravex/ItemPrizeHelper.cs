using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// The prize machine of weapon, special item and blessing rooms, and the drops a weapon or special item
    /// machine hands out.
    /// </summary>
    public static class ItemPrizeHelper
    {
        /// <summary>
        /// Distance between the drops, and from the machine down to them.
        /// </summary>
        private const float DROP_SPACING = 1.5f;

        public static GameEntity CreatePrizeMachine(RoomRewardType rewardType, GameEntity roomEntity)
        {
            var settings = RoomPrizeHelper.GetPrizeSettings<PrizeSettings>(rewardType);
            var machine = Contexts.sharedInstance.game.CreateEntity();
            machine.AddViewPrefab(settings.PrizeCreatorPrefab);
            machine.AddPosition(RoomPrizeHelper.GetPrizePosition(roomEntity));
            return machine;
        }

        /// <summary>
        /// Lays the drops in a row in front of the machine, which gives them out; their views are
        /// made later, so none is hooked up.
        /// </summary>
        public static void GiveDrops(IPrizeCreatorView creatorView, List<GameEntity> drops)
        {
            var machinePosition = (Vector2)((Component)creatorView).transform.position;
            for (var i = 0; i < drops.Count; i++)
            {
                var x = (i - (drops.Count - 1) / 2f) * DROP_SPACING;
                drops[i].ReplacePosition(machinePosition + new Vector2(x, -DROP_SPACING));
            }

            creatorView.HookUpPrize();
            creatorView.GivePrize();
        }
    }
}
