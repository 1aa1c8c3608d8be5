/*
 * At construction it stores a system-player UI controller as the unique non-user input. Initialize
 * then creates one input entity per Rewired player, with controller type None, the player index as
 * its id, and a UI controller bound to that player.
 */
using Entitas;
using Rewired;
using UnityEngine;

namespace Velravex {
    public class InputCreateControllersSystem : IInitializeSystem {
        private readonly InputContext inputContext;

        public InputCreateControllersSystem(Contexts contexts) {
            inputContext = contexts.input;

            // Set in the constructor, so it exists as soon as the feature is built, before any
            // Initialize runs.
            inputContext.SetNonUserInput(new InputUiController());
        }

        public void Initialize() {
            // Ids run from 0 to playerCount - 1, matching Rewired player ids used by GetPlayer
            // elsewhere.
            for (int i = 0; i < ReInput.players.playerCount; i++) {
                var inputEntity = inputContext.CreateEntity();
                inputEntity.AddInputController(InputControllerType.None);
                inputEntity.AddInputControllerId(i);
                inputEntity.AddInputUiController(new InputUiController(i));
            }
        }
    }
}
