/*
 * Generic base for systems that grant one boost type to players as they are added. Filter passes
 * players only while BoostHelper reports that type as active. Execute then looks up the type's
 * settings as T, lets the subclass apply the boost, and turns on the boost's visual effect.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
	public abstract class BoostsHandleBoostSystem<T> : ReactiveSystem<GameEntity> where T : BoostSettings
	{
		protected abstract BoostType BoostType { get; }

		public BoostsHandleBoostSystem(Contexts contexts) : base(contexts.game)
		{
		}

		protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
		{
			return context.CreateCollector(GameMatcher.Player.Added());
		}

		protected override bool Filter(GameEntity entity)
		{
			// The check ignores the entity, so it gives the same answer for every player in a
			// batch.
			return BoostHelper.IsBoostActive(BoostType);
		}

		protected override void Execute(List<GameEntity> entities)
		{
			foreach (var playerEntity in entities)
			{
				if (BoostHelper.TryGetSettings<T>(BoostType, out T settings))
				{
					AddBoost(playerEntity, settings);
					BoostHelper.EnableBoostEffect(playerEntity, BoostType);
				}
				else
				{
					Debug.LogError($"There is no settings for boost = {BoostType} while handling creation!");
				}
			}
		}

		protected abstract void AddBoost(GameEntity playerEntity, T settings);
	}
}
