/*
 * In the cleanup phase, clears the unique UI entity's screen-closed flag so it lasts at most one
 * frame.
 */
using Entitas;

namespace Velravex {
    public class UiCleanScreenClosedSystem : ICleanupSystem {
        private readonly UiContext uiContext;

        public UiCleanScreenClosedSystem(Contexts contexts) {
            uiContext = contexts.ui;
        }

        public void Cleanup() {
            uiContext.uiEntity.isUiScreenClosedThisFrame = false;
        }
    }
}
