namespace Velravex
{
    /// <summary>
    /// A perks room's prize: one perk awarder container, plus one a PERK_ROOM_UPGRADE sponsor gives;
    /// PerkAwarderOpenContainerSystem fills them when the room is completed.
    /// </summary>
    public class PerksPrizeHandler : IRoomPrizeHandler
    {
        public GameEntity CreatePrizeCreator(GameEntity roomEntity)
        {
            var settings = RoomPrizeHelper.GetPrizeSettings<PerksPrizeSettings>(RoomRewardType.Perks);
            GameEntity first = null;
            for (var i = 0; i < 1 + settings.SponsorExtraPerkMachine; i++)
            {
                var container = Contexts.sharedInstance.game.CreateEntity();
                container.AddViewPrefab(settings.PrizeCreatorPrefab);
                container.AddPosition(RoomPrizeHelper.GetPrizePosition(roomEntity, i));
                first ??= container;
            }

            return first;
        }
    }
}
