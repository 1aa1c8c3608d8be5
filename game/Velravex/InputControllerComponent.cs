/*
 * Input-context component recording the controller type an input entity uses.
 */
using Entitas;

namespace Velravex {
    [Input]
    public sealed class InputControllerComponent : IComponent {
        public InputControllerType ControllerType;
    }
}
