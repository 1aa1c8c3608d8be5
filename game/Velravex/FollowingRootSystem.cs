/*
 * Every frame, each follower that is not destroyed looks up its root by id and copies the root's
 * position and height, as its FollowingRoot flags say. A follower whose root is gone is skipped
 * and keeps its last values. The copied position is the root's plus an optional offset. When the
 * follower has a multiplier, UpdateOffsetMultiplier scales that offset, and it first advances the
 * multiplier from any change data.
 */
using Entitas;

namespace Velravex
{
    /// <summary>
    /// An entity with a following root keeps to its root's position (plus its position offset times its offset
    /// multiplier, which goes as its multiplier change data says) when it follows the position, and to its root's height when it follows the height.
    /// </summary>
    public class FollowingRootSystem : IExecuteSystem
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> followers;

        public FollowingRootSystem(Contexts contexts)
        {
            gameContext = contexts.game;
            // The group drops an entity once it is destroyed, so a follower destroyed earlier in
            // the frame is not moved again.
            followers = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.FollowingRoot).NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var follower in followers.GetEntities())
            {
                var following = follower.followingRoot;
                var root = gameContext.GetEntityWithId(following.EntityId);
                // When the root is missing, the follower stays where it was and is not reset.
                if (root == null)
                {
                    continue;
                }

                if (following.FollowPosition && root.hasPosition)
                {
                    var offset = follower.hasFollowingPositionOffset ? follower.followingPositionOffset.Value : UnityEngine.Vector2.zero;
                    if (follower.hasFollowingPositionOffsetMultiplier)
                    {
                        // Only a follower with a multiplier scales its offset. Without one, the
                        // offset is used as it is, and with no offset at all the follower sits on
                        // its root.
                        offset *= UpdateOffsetMultiplier(follower);
                    }

                    follower.ReplacePosition(root.position.Value + offset);
                }

                if (following.FollowHeight && root.hasHeight)
                {
                    follower.ReplaceHeight(root.height.Value);
                }
            }
        }

        private static float UpdateOffsetMultiplier(GameEntity follower)
        {
            if (follower.hasFollowingPositionOffsetMultiplierChange)
            {
                var change = follower.followingPositionOffsetMultiplierChange.Value;
                // The new elapsed time is stored back, so the next frame carries on from it.
                var elapsed = follower.followingPositionOffsetMultiplierChangeElapsedTime.Value + UnityEngine.Time.deltaTime;
                follower.ReplaceFollowingPositionOffsetMultiplierChangeElapsedTime(elapsed);
                // Mathf.InverseLerp clamps to 0..1, so the multiplier settles at EndMultiplier
                // once the elapsed time reaches ChangeDuration. For example, start 1, end 2,
                // duration 1 and 0.5 s elapsed gives 1.5.
                follower.ReplaceFollowingPositionOffsetMultiplier(UnityEngine.Mathf.Lerp(change.StartMultiplier, change.EndMultiplier,
                    UnityEngine.Mathf.InverseLerp(0f, change.ChangeDuration, elapsed)));
            }

            // Without change data, the stored multiplier is returned unchanged.
            return follower.followingPositionOffsetMultiplier.Value;
        }
    }
}
