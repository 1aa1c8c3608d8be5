using System.Collections.Generic;

namespace Velravex
{
    public static class BuffsHelper
    {
        /// <summary>
        /// True when the weapon and the buff belong to the same actor.
        /// </summary>
        public static bool IsWeaponOwnerSameAsBuffOwner(GameEntity weapon, GameEntity buff)
            => weapon != null && weapon.hasOwner && buff.hasOwner && weapon.owner.OwnerId == buff.owner.OwnerId;

        /// <summary>
        /// The buffs owned by the actor, leaving out the ones already flagged as destroyed.
        /// </summary>
        public static List<GameEntity> GetBuffsOfOwner(int ownerId)
        {
            var buffs = new List<GameEntity>();
            foreach (var buff in Contexts.sharedInstance.game.GetGroup(GameMatcher.AllOf(GameMatcher.Buff, GameMatcher.Owner)).GetEntities())
            {
                if (buff.owner.OwnerId == ownerId && !buff.isDestroyed)
                {
                    buffs.Add(buff);
                }
            }

            return buffs;
        }
    }
}
