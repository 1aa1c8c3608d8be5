/*
 * Converts a special's use restriction into components on its entity, choosing by the
 * restriction's runtime type. The null, cooldown and in-room branches also set a time cooldown of
 * at least the global specials cooldown. That cooldown begins with its elapsed time equal to its
 * full time.
 */
namespace Velravex
{
    public abstract class UseRestriction {}

    public static class UseRestrictionFactory
    {
        public static void AssignToEntity(this UseRestriction restriction, GameEntity entity, SpecialBaseSettings specialSettings)
        {
            switch (restriction)
            {
                // Having no restriction still gives the entity the global cooldown.
                case null:
                    AddGlobalCooldown(entity);
                    break;
                case CooldownUseRestriction cooldownRestriction:
                    HandleCooldownRestriction(cooldownRestriction, entity, specialSettings);
                    break;
                case UseInRoomUseRestriction inRoomRestriction:
                    HandleUsagesInRoomRestriction(inRoomRestriction, entity);
                    break;
                case RoomCooldownUseRestriction roomCooldownRestriction:
                    // The counter starts full, with both values set to RoomsCount.
                    entity.AddCooldownRoomsProgress(roomCooldownRestriction.RoomsCount, roomCooldownRestriction.RoomsCount);
                    break;
                default:
                    // Unsupported types are only logged, so the entity gets no cooldown
                    // components.
                    UnityEngine.Debug.LogError($"Restriction of type {restriction} is not supported!");
                    break;
            }
        }

        private static void HandleCooldownRestriction(
            CooldownUseRestriction cooldownRestriction, 
            GameEntity entity,
            SpecialBaseSettings specialSettings)
        {
            var restrictionDuration = cooldownRestriction.Duration;
            // Each multiplier entity scales the duration in turn: 10 with multipliers 0.5 and 0.8
            // gives 4.
            foreach (var multiplierEntity in Contexts.sharedInstance.game
                .GetGroup(GameMatcher.SpecialsCooldownMultiplier))
            {
                restrictionDuration = multiplierEntity.specialsCooldownMultiplier.Value * restrictionDuration;
            }

            var globalDuration = Contexts.sharedInstance.state.settingsEntity.gameGeneralSettings.Value
                .GlobalSpecialsCooldown;
            // The result never goes below the global cooldown, so 4 against a global 5 becomes 5.
            restrictionDuration = restrictionDuration < globalDuration ? globalDuration : restrictionDuration;
            
            entity.AddCooldownTime(restrictionDuration);
            // Elapsed equals the total, so together with the starting-as-done flag the cooldown
            // begins finished.
            entity.AddCooldownElapsedTime(restrictionDuration);
            entity.isCooldownStartingAsDone = true;

            // The ready effect is added only when one is configured, paired with the special's
            // icon.
            if (cooldownRestriction.CooldownReadyEffect != null)
                entity.AddCooldownReadyEffect(cooldownRestriction.CooldownReadyEffect, specialSettings.Icon);
        }

        private static void HandleUsagesInRoomRestriction(UseInRoomUseRestriction inRoomRestriction, GameEntity entity)
        {
            var usagesCount = inRoomRestriction.UsagesInRoomCount;
            entity.AddSpecialUsagesInRoom(usagesCount, usagesCount);

            // Usage counting is layered on top of the global cooldown, not in place of it.
            AddGlobalCooldown(entity);
        }

        private static void AddGlobalCooldown(GameEntity entity)
        {
            var globalDuration = Contexts.sharedInstance.state.settingsEntity.gameGeneralSettings.Value.GlobalSpecialsCooldown;
            entity.AddCooldownTime(globalDuration);
            entity.AddCooldownElapsedTime(globalDuration);
            entity.isCooldownStartingAsDone = true;
        }
    }
}
