using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Uses a special flagged for use when its restrictions allow it: the cooldown is done, uses are left in
    /// total and in the room, enough rooms have passed since its last use, and its handler accepts the use. A use
    /// counts down the usages, restarts the cooldowns and is reported to analytics. The flag is always cleared.
    /// </summary>
    public class SpecialUseSystem : ReactiveSystem<GameEntity>
    {
        private readonly StateContext stateContext;

        public SpecialUseSystem(Contexts contexts) : base(contexts.game)
        {
            stateContext = contexts.state;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.SpecialUse.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.isSpecialUse;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var special in entities)
            {
                // A special without a handler or an owner cannot be used.
                if (special.hasSpecialHandler && special.hasOwner && IsUseAllowed(special)
                    && special.specialHandler.Value.IsUseOfSpecialValid(special))
                {
                    special.specialHandler.Value.UseSpecial(special);
                    CountUse(special);
                    stateContext.analyticsService.Value.NotifySpecialUsed(special.specialsSettings.Value.BaseSettings.ItemType);
                }

                special.isSpecialUse = false;
            }
        }

        private static bool IsUseAllowed(GameEntity special)
        {
            return (!special.hasCooldownTime || special.isCooldownDone)
                   && (!special.hasSpecialUsageCount || special.specialUsageCount.Left > 0)
                   && (!special.hasSpecialUsagesInRoom || special.specialUsagesInRoom.Left > 0)
                   && (!special.hasCooldownRoomsProgress || special.cooldownRoomsProgress.Current >= special.cooldownRoomsProgress.Max);
        }

        private static void CountUse(GameEntity special)
        {
            if (special.hasSpecialUsageCount)
            {
                special.ReplaceSpecialUsageCount(special.specialUsageCount.Max, special.specialUsageCount.Left - 1);
            }

            if (special.hasSpecialUsagesInRoom)
            {
                special.ReplaceSpecialUsagesInRoom(special.specialUsagesInRoom.Max, special.specialUsagesInRoom.Left - 1);
            }

            if (special.hasCooldownTime)
            {
                special.isCooldownReset = true;
            }

            if (special.hasCooldownRoomsProgress)
            {
                special.ReplaceCooldownRoomsProgress(0, special.cooldownRoomsProgress.Max);
                special.isCooldownRoomsReady = false;
            }
        }
    }
}
