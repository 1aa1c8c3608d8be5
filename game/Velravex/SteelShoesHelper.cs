namespace Velravex
{
    public static class SteelShoesHelper
    {
        /// <summary>
        /// True while the entity wears steel shoes (an entity flagged SteelShoes that it owns, its
        /// steel shoes buff), which protect from floor traps.
        /// </summary>
        public static bool HasSteelShoes(GameEntity entity)
        {
            if (entity == null || !entity.hasId)
            {
                return false;
            }

            foreach (var shoes in Contexts.sharedInstance.game.GetGroup(GameMatcher.AllOf(GameMatcher.SteelShoes, GameMatcher.Owner)).GetEntities())
            {
                if (shoes.owner.OwnerId == entity.id.value && !shoes.isDestroyed)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
