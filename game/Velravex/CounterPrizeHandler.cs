namespace Velravex
{
    /// <summary>
    /// A likes or fame room's prize: a counter that starts the waves and pays what is left of its
    /// reward when the room completes. One of the room's counter settings is picked at random.
    /// </summary>
    public class CounterPrizeHandler : IRoomPrizeHandler
    {
        private readonly CounterCurrencyReward currency;

        public CounterPrizeHandler(CounterCurrencyReward currency)
        {
            this.currency = currency;
        }

        public GameEntity CreatePrizeCreator(GameEntity roomEntity)
        {
            var rewardType = currency == CounterCurrencyReward.LIKE ? RoomRewardType.Social : RoomRewardType.Fame;
            var prizeSettings = RoomPrizeHelper.GetPrizeSettings<CounterPrizeSettings>(rewardType);
            var settings = prizeSettings.counterSettings.GetRandomElementFromList();
            var min = UnityEngine.Mathf.RoundToInt(settings.MinReward * settings.Multiplier);
            var max = UnityEngine.Mathf.RoundToInt(settings.MaxReward * settings.Multiplier);

            var counter = Contexts.sharedInstance.game.CreateEntity();
            counter.AddViewPrefab(prizeSettings.PrizeCreatorPrefab);
            counter.AddPosition(RoomPrizeHelper.GetPrizePosition(roomEntity));
            counter.AddCounter(settings, 0, 0);
            counter.AddCounterReward(currency, max, min, max);
            return counter;
        }
    }
}
