using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Once a stand's confirmation is done its player steps off: the view leaves the stand's container where it
    /// stands, the player is no longer incapacitated and its stand's pad controls it.
    /// </summary>
    public class SkinSwitcherReleasePlayerSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;

        public SkinSwitcherReleasePlayerSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.SkinSwitcherConfirmDone.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isSkinSwitcherConfirmDone && entity.hasSkinSwitcherCurrentPlayer && entity.hasInputControllerId;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                var player = e.skinSwitcherCurrentPlayer.Player;
                if (player.isDestroyed || !player.hasView)
                {
                    continue;
                }

                var viewTransform = player.view.Value.transform;
                viewTransform.SetParent(gameContext.viewsRoot.Value, worldPositionStays: true);
                player.ReplacePosition((Vector2)viewTransform.position);

                SkinSwitcherHelper.SetPlayerIncapacitated(player, false);
                player.ReplaceControllable(e.inputControllerId.Value);
            }
        }
    }
}
