using System.Linq;
using UnityEngine;

namespace Velravex.Ui
{
    /// <summary>
    /// Should be used for each UI element that shows user something or user can interact with
    /// For each subscree there should be only one presenter 
    /// </summary>
    public abstract class UiScreenPresenter : UiPresenter
    {
        public virtual bool IsHandlingCancelHold => false;
        public virtual void TryToClose(out bool closed)
        {
            closed = false;
        }

        /// <summary>
        /// Disables all screens already open before pushing this one; a screen already in the list
        /// is left as is.
        /// </summary>
        protected virtual void RegisterScreenOpen()
        {
            if (!UiContext.uiEntity.uiOpenScreens.Value.Contains(this))
            {
                foreach (var openScreen in UiContext.uiEntity.uiOpenScreens.Value)
                {
                    openScreen.SetInteractable(false);
                }
                UiContext.uiEntity.uiOpenScreens.Value.Add(this);
            }
        }

        /// <summary>
        /// Sets the closed-this-frame flag and makes the new top screen interactable again, if any
        /// remain.
        /// </summary>
        protected virtual void RegisterScreenClose()
        {
            UiContext.uiEntity.uiOpenScreens.Value.Remove(this);
            UiContext.uiEntity.isUiScreenClosedThisFrame = true;

            UiScreenPresenter lastScreen = UiContext.uiEntity.uiOpenScreens.Value.LastOrDefault();
            if (lastScreen != null)
            {
                lastScreen.SetInteractable(true);
            }
        }

        protected virtual void SetInteractable(bool interactable) { }
    }
}
