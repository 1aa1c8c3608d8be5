using UnityEngine;

namespace Velravex
{
    public static class GameContextExtensions
    {
        /// <summary>
        /// An entity that only shows a prefab at a position (effects, floating texts); it has no
        /// behaviour of its own.
        /// </summary>
        public static GameEntity CreateDummyView(this GameContext context, GameObject prefab, Vector2 position)
        {
            var entity = context.CreateEntity();
            entity.AddViewPrefab(prefab);
            entity.AddPosition(position);
            return entity;
        }
    }
}
