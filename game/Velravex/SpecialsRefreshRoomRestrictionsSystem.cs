/*
 * Reacts to any entity gaining RoomActivated, without looking at which room it is, and works over
 * two groups: specials with a per-room use limit and specials with a room-count cooldown. Per-room
 * uses go back to Max, and room-count progress moves one step toward Max; SpecialUseSystem sets it
 * back to zero on use.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Refills the per-room uses of every special when a room activates, and counts the room towards the
    /// specials that wait a number of rooms between uses.
    /// </summary>
    public class SpecialsRefreshRoomRestrictionsSystem : ReactiveSystem<GameEntity>
    {
        private readonly IGroup<GameEntity> usagesInRoomGroup;
        private readonly IGroup<GameEntity> roomsCooldownGroup;

        public SpecialsRefreshRoomRestrictionsSystem(Contexts contexts) : base(contexts.game)
        {
            usagesInRoomGroup = contexts.game.GetGroup(GameMatcher.SpecialUsagesInRoom);
            roomsCooldownGroup = contexts.game.GetGroup(GameMatcher.CooldownRoomsProgress);
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.RoomActivated.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isRoomActivated;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            // Execute runs once per collected batch, so several rooms activating before the system
            // runs count as a single room.
            foreach (var special in usagesInRoomGroup.GetEntities())
            {
                special.ReplaceSpecialUsagesInRoom(special.specialUsagesInRoom.Max, special.specialUsagesInRoom.Max);
            }

            foreach (var special in roomsCooldownGroup.GetEntities())
            {
                var progress = special.cooldownRoomsProgress;
                // Clamped at Max: with Max 3, Current goes 0, 1, 2, 3 and stays at 3 however many
                // more rooms pass.
                special.ReplaceCooldownRoomsProgress(Mathf.Min(progress.Current + 1, progress.Max), progress.Max);
                // Ready is set only once Current reaches Max, the same Current >= Max test that
                // SpecialUseSystem applies.
                special.isCooldownRoomsReady = special.cooldownRoomsProgress.Current >= progress.Max;
            }
        }
    }
}
