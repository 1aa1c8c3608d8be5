/*
 * Shows a notification for each item-unlock UI event and stacks them by pushing already visible
 * ones down one step. Notification views form a pool that starts with the serialized template and
 * grows by cloning it whenever every pooled view is showing. Views are never removed, and a view
 * becomes free again once its IsShowing flag clears. The title is a localized text chosen by the
 * item's group.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Serialization;

namespace Velravex.Ui {
    public class UiItemUnlockPresenter
      : UiPresenter
      , IAnyUiItemUnlockedListener {
        
        private readonly List<UiItemUnlockNotificationView> existingNotifications = new List<UiItemUnlockNotificationView>();  
        
        [SerializeField]
        private UiItemUnlockNotificationView notificationView;

        [SerializeField]
        private Transform notificationsHolder;	

        protected override void Awake() {
            base.Awake();
            CreateListener().AddAnyUiItemUnlockedListener(this);
            // The template itself becomes the first pooled view and stays hidden until used.
            existingNotifications.Add(notificationView);
            notificationView.gameObject.SetActive(false);
        }

        public void OnAnyUiItemUnlocked(UiEntity entity, IItem unlockedItem) {
            // The free view is picked before the move-down pass; it is not yet showing, so that
            // pass skips it and only older visible notifications shift.
            UiItemUnlockNotificationView viewToUse = GetViewToUse();
            
            MoveAllShowingDown();
            
            viewToUse.gameObject.SetActive(true);
            viewToUse.Setup(GetTitle(unlockedItem.ItemGroupType), unlockedItem.Name, unlockedItem.Icon, unlockedItem.Rarity);
            // Show comes after Setup and resets the view's position, so a reused view does not
            // keep its old offset.
            viewToUse.Show(); 
        }

        private void MoveAllShowingDown() {
             existingNotifications.ForEach(x => {
                if (x.IsShowing) {
                    x.MoveDown(); 
                }
            });
        }

        private UiItemUnlockNotificationView GetViewToUse() {
            // Any view whose IsShowing is false qualifies, including the inactive template on
            // first use.
            UiItemUnlockNotificationView existingView = existingNotifications.FirstOrDefault(x => !x.IsShowing); 
            if (existingView == null) {
                // Every view is busy, e.g. three visible notifications in a pool of three: a
                // fourth clone of the template is made under the holder at the local origin and
                // kept in the pool.
                UiItemUnlockNotificationView newView = Instantiate(notificationView, notificationsHolder); 
                newView.transform.localPosition = Vector3.zero;
                existingNotifications.Add(newView);
                return newView;
            }
            return existingView; 
        }
        
        private string GetTitle(ItemGroupType groupType) {
            switch (groupType) {
                case ItemGroupType.WEAPON:
                    return VelravexLocalization.GetTranslation("UI/WEAPON_UNLOCKED_TEXT", false);
                case ItemGroupType.SPECIAL:
                    return VelravexLocalization.GetTranslation("UI/SPECIAL_UNLOCKED_TEXT", false);
                case ItemGroupType.PERK:
                    return VelravexLocalization.GetTranslation("UI/PERK_UNLOCKED_TEXT", false);
                // Unknown group types log an error and yield an empty title, but the notification
                // is still shown.
                default:
                    Debug.LogError($"Can't define title text for group type: {groupType}");
                    return string.Empty; 
            }
        }
    }
}
