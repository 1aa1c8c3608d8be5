/*
 * Keeps the map from enemy type to enemy settings and puts itself on the state settings entity as
 * a component when registered. It also offers lookups by type and by rank on top of that map.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex
{
	[State]
	public sealed class EnemiesCatalogComponent : Entitas.IComponent
	{
		public EnemiesCatalog Value;
	}

	public class EnemiesCatalog : StateSettings
	{
		[SerializeField] private Dictionary<EnemyType, IEnemySettings> enemies;
		
		public IReadOnlyDictionary<EnemyType, IEnemySettings> Enemies => enemies;

		public override void RegisterSettings(StateEntity entity)
		{
			entity.AddEnemiesCatalog(this);
		}
	}
	
	public static class EnemiesCatalogExtension
	{
		public static IEnemySettings GetEnemySettingsByType(this EnemiesCatalog catalog, EnemyType enemyType)
		{
			IReadOnlyDictionary<EnemyType,IEnemySettings> dictionary = catalog.Enemies;
			
			// A missing key and a key mapped to null both log an error and return null, so callers
			// get null rather than an exception.
			if (!dictionary.ContainsKey(enemyType) || dictionary[enemyType] == null)
			{
				Debug.LogError($"Enemy of type {enemyType} was not added to dictionary!");
				return null;
			}
			
			return dictionary[enemyType];
		}

		public static List<EnemyType> GetAllEnemiesTypesForRank(this EnemiesCatalog catalog, EnemyRank enemyRank)
		{
			// Keeps the entries whose settings have the given rank and returns their keys in
			// dictionary order, or an empty list when none match.
			return catalog.Enemies.Where(x => x.Value.Rank == enemyRank).Select(x => x.Key).ToList();
		}
	}
}
