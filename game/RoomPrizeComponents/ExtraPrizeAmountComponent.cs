/*
 * Game-context component pairing a room reward type with an extra prize amount.
 */
using Entitas;
using Velravex;

namespace RoomPrizeComponents
{
    [Game]
    public sealed class ExtraPrizeAmountComponent : IComponent
    {
        public RoomRewardType RewardType;
        public int ExtraPrizeAmount;
    }
}
