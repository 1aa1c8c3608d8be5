/*
 * Groups the input systems into one Entitas feature named Input, run in the order they are added.
 * Controller entities and the non-user controller are created before the read systems that use
 * them. Clearing controllers, handling disconnected controllers and refreshing lost controllers
 * come after all reads.
 */
using Entitas;

namespace Velravex {
    public sealed class InputSystems : Feature {
        public InputSystems(Contexts contexts) : base("Input") {
            Add(new InputQuitGameSystem(contexts));
            // Its constructor sets the non-user input while this feature is being built.
            Add(new InputCreateControllersSystem(contexts));
            Add(new InputReadMoveSystem(contexts));
            Add(new InputReadShootActionSystem(contexts));
            Add(new InputReadConfirmActionSystem(contexts));
            Add(new InputReadCancelActionSystem(contexts));
            Add(new InputReadInteractActionSystem(contexts));
            Add(new InputReadAlternativeInteractActionSystem(contexts));
            Add(new InputReadLeftRightSystem(contexts));
            Add(new InputReadDashActionSystem(contexts));
            Add(new InputReadWeaponActionsSystem(contexts));
            Add(new InputReadChangeTargetActionSystem(contexts));
            Add(new InputReadNonUserActionsSystem(contexts));
            Add(new InputReadDisconnectActionSystem(contexts));
            Add(new InputReadOptionsActionSystem(contexts));
            Add(new InputReadSpecialsActionsSystem(contexts));
            Add(new InputReadUseSpecialActionSystem(contexts));
            Add(new InputClearControllersSystem(contexts));
            Add(new InputHandleDisconnectedControllerSystem(contexts));
            Add(new InputRefreshControllerLostSystem(contexts));
        }
    }
}
