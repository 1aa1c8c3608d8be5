/*
 * Keeps one player's special-ability widget current. After Setup stores the player id, each
 * special UI event for that player reads the current item from the specials inventory. With no
 * current item it hides the widget; otherwise it sets the icon, count visibility, cooldown fill
 * and count from whichever cooldown or usage components the special entity carries. An entity may
 * carry several of these, and the progress helpers check them in a fixed order.
 */
using UnityEngine;

namespace Velravex.Ui
{
    public class UiPlayerSpecialPresenter : UiPresenter
       , IAnyUiPlayerSpecialListener
    {
        [SerializeField]
        private UiPlayerSpecialView specialView;
        
        /// <summary>
        /// Stays -1 until Setup; the id check in Refresh drops events for other players and any
        /// that arrive earlier.
        /// </summary>
        private int playerId = -1;

        protected override void Awake()
        {
            CreateListener()
                .AddAnyUiPlayerSpecialListener(this);
        }

        public void Setup(GameEntity playerEntity)
        {
            playerId = playerEntity.player.PlayerId;
            Refresh(playerEntity);
        }
        
        public void OnAnyUiPlayerSpecial(UiEntity entity, GameEntity playerEntity)
        {
            Refresh(playerEntity);
        }

        private void Refresh(GameEntity playerEntity)
        {
            if (playerEntity.player.PlayerId != playerId)
            {
                return;
            }

            var specialsInventory = playerEntity.specialsInventory.Value;
            if (!specialsInventory.hasInventoryCurrent)
            {
                specialView.Hide();
                return;
            }
            specialView.Show();
            
            var special = specialsInventory.inventoryCurrent.Value;
            var setting = special.specialsSettings.Value;
            specialView.SetIcon(setting.BaseSettings.Icon);
            // The inventory item points to the created special by entity id, and the cooldown and
            // usage components read below live on that looked-up entity.
            var specialEntity = this.GameContext.GetEntityWithId(special.inventoryCreatedItem.EntityId);
                
            // For timed specials, SetCooldown and UpdateCooldownView pass the same done flag,
            // elapsed time and total time, so the cooldown view ends in the same state.
            SetCooldown(specialEntity);
            // The count shows for total-use or per-room-use specials. Both count setters write to
            // the same view, so when both components exist, the per-room values set last are what
            // remain.
            specialView.SetCountVisible(specialEntity.hasSpecialUsageCount ||
                specialEntity.hasSpecialUsagesInRoom);
            UpdateCooldownView(specialEntity);
            SetCount(specialEntity);
            SetInRoomCount(specialEntity);
            SetRoomsCooldown(specialEntity);
        }

        private void UpdateCooldownView(GameEntity specialEntity)
        {
            var current = GetCurrentProgress(specialEntity);
            var target = GetTargetProgress(specialEntity);
            // Timed specials use the done flag; others count as available when current is at least
            // target.
            var available = specialEntity.hasCooldownTime 
                ? specialEntity.isCooldownDone
                : current >= target;
            specialView.RefreshCooldown(available, current, target);
        }

        /// <summary>
        /// Takes progress from the first component present, in this order: timed, total uses,
        /// per-room uses, room cooldown, and otherwise 1. Room cooldown is all or nothing: 2 of 3
        /// rooms gives 0, and 3 of 3 gives 3.
        /// </summary>
        private float GetCurrentProgress(GameEntity specialEntity)
        {
            if (specialEntity.hasCooldownTime)
            {
                return specialEntity.cooldownElapsedTime.Value;
            }
            if (specialEntity.hasSpecialUsageCount)
            {
                return specialEntity.specialUsageCount.Left;
            }
            if (specialEntity.hasSpecialUsagesInRoom)
            {
                return specialEntity.specialUsagesInRoom.Left;
            }
            if (specialEntity.hasCooldownRoomsProgress)
            {
                var cooldown = specialEntity.cooldownRoomsProgress;
                return cooldown.Current == cooldown.Max
                    ? cooldown.Max
                    : 0f;
            }

            return 1f;
        }
        
        /// <summary>
        /// Follows the same order as GetCurrentProgress, so both values come from one component.
        /// When a usage count comes first, current equals target, so UpdateCooldownView treats the
        /// special as available.
        /// </summary>
        private float GetTargetProgress(GameEntity specialEntity)
        {
            if (specialEntity.hasCooldownTime)
            {
                return specialEntity.cooldownTime.Value;
            }
            if (specialEntity.hasSpecialUsageCount)
            {
                return specialEntity.specialUsageCount.Left;
            }
            if (specialEntity.hasSpecialUsagesInRoom)
            {
                return specialEntity.specialUsagesInRoom.Left;
            }
            if (specialEntity.hasCooldownRoomsProgress)
            {
                return specialEntity.cooldownRoomsProgress.Max;
            }

            return 1f;
        }

        private void SetCooldown(GameEntity specialEntity)
        {
            if (specialEntity.hasCooldownTime)
            {
                var isCooldownDone = specialEntity.isCooldownDone;
                float currentCooldownTime = specialEntity.cooldownElapsedTime.Value;
                float maxCooldownTime = specialEntity.cooldownTime.Value;
                specialView.RefreshCooldown(isCooldownDone, currentCooldownTime, maxCooldownTime);
            }
        }

        private void SetCount(GameEntity specialEntity)
        {
            if (specialEntity.hasSpecialUsageCount)
            {
                var count = specialEntity.specialUsageCount.Left;
                var max = specialEntity.specialUsageCount.Max;
                specialView.RefreshCount(count, max);
            }
        }
        
        private void SetInRoomCount(GameEntity specialEntity)
        {
            if (specialEntity.hasSpecialUsagesInRoom)
            {
                var count = specialEntity.specialUsagesInRoom.Left;
                var max = specialEntity.specialUsagesInRoom.Max;
                specialView.RefreshCount(count, max);
            }
        }

        private void SetRoomsCooldown(GameEntity specialEntity)
        {
            if (specialEntity.hasCooldownRoomsProgress)
            {
                var cooldown = specialEntity.cooldownRoomsProgress;
                var current = cooldown.Current;
                var max = cooldown.Max;
                // Room readiness comes from its own flag rather than from comparing current with
                // max, as UpdateCooldownView does.
                var isCooldownDone = specialEntity.isCooldownRoomsReady;
                specialView.RefreshRoomsCooldown(isCooldownDone, current, max);
            }
        }
    }
}
