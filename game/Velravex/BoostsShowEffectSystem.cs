/*
 * Turns each BoostEffect request entity into a view entity for the boost's effect prefab, placed
 * at the player's position, owned by the player and following it. The request entity is then
 * marked destroyed. The prefab is looked up by boost type in the boost settings, which are read
 * once from the state context at construction.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
	public class BoostsShowEffectSystem : ReactiveSystem<GameEntity>
	{
		private readonly GameContext   gameContext;
		private readonly BoostsSettings boostsSettings;

		public BoostsShowEffectSystem(Contexts contexts) : base(contexts.game)
		{
			gameContext    = contexts.game;
			boostsSettings = contexts.state.settingsEntity.boostSettings.Value;
		}

		protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
		{
			return context.CreateCollector(GameMatcher.BoostEffect.Added());
		}

		protected override bool Filter(GameEntity entity)
		{
			return entity.hasBoostEffect;
		}

		protected override void Execute(List<GameEntity> entities)
		{
			foreach (GameEntity entity in entities)
			{
				CreateBlessingEffect(entity.boostEffect.Player, entity.boostEffect.BoostType);
				entity.isDestroyed = true;
			}
		}

		private void CreateBlessingEffect(GameEntity player, BoostType boostType)
		{
			GameObject effect = boostsSettings.Boosts[boostType].Effect;

			CreateEffectView(player, effect, boostType);
		}

		private void CreateEffectView(GameEntity player, GameObject effect, BoostType boostType)
		{
			Vector2    position   = player.position.Value;
			GameEntity effectView = gameContext.CreateEntity();
			effectView.AddViewPrefab(effect);
			effectView.AddPosition(position);
			effectView.AddOwner(player.id.value);
			// BoostType and Owner let the boost-effect systems find this view by player id and
			// check whether its boost is still active.
			effectView.AddBoostType(boostType);
			effectView.AddFollowingRoot(player.id.value, true, true);
		}
	}
}
