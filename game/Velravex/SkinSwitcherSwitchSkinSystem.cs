using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// A switch direction on a stand moves its player to the next skin of the catalog in that direction that no
    /// other player wears; the stand shows the arrow (cleared on release), the skin view shows the skin, and the direction is used up.
    /// </summary>
    public class SkinSwitcherSwitchSkinSystem : ReactiveSystem<GameEntity>
    {
        public SkinSwitcherSwitchSkinSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.SkinSwitchDirection.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasSkinSwitchDirection;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var switcher in entities)
            {
                var direction = switcher.skinSwitchDirection.Value;
                switcher.RemoveSkinSwitchDirection();
                // Letting go (NONE) only clears the arrow.
                switcher.skinSwitcherView.Value.ShowSwitchDirection(direction);
                if (direction == LeftRightDirection.NONE || !switcher.hasSkinSwitcherCurrentPlayer)
                {
                    continue;
                }

                var player = switcher.skinSwitcherCurrentPlayer.Player;
                var nextSkin = GetNextSkin(player, direction == LeftRightDirection.RIGHT ? 1 : -1);
                if (nextSkin != player.skinCurrent.Value)
                {
                    player.ReplaceSkinCurrent(nextSkin);
                    player.skinView.Value.UpdateSkin(nextSkin);
                }
            }
        }

        /// <summary>
        /// The catalog wraps around; with no free skin in that direction the player keeps its own.
        /// </summary>
        private static string GetNextSkin(GameEntity player, int step)
        {
            var allSkins = Contexts.sharedInstance.state.settingsEntity.playerSettings.Value.SkinsCatalog.GetAllSkinsNames();
            var possibleSkins = SkinSwitcherHelper.GetPossibleSkins(player.player.PlayerId, assignToUsers: true);
            var current = allSkins.IndexOf(player.skinCurrent.Value);
            var count = allSkins.Count;
            for (var i = 1; i < count; i++)
            {
                var candidate = allSkins[(((current + step * i) % count) + count) % count];
                if (possibleSkins.Contains(candidate))
                {
                    return candidate;
                }
            }

            return player.skinCurrent.Value;
        }
    }
}
