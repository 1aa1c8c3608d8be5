/*
 * Entitas components for per-player input entities. The controller id component also belongs to
 * the Game context. The UI controller, move vector and left-right direction components carry data.
 * All the others are empty flags whose presence marks an input action on that entity.
 */
using Entitas;
using UnityEngine;

namespace Velravex {
    /// <summary>
    /// Holds the Rewired player index set in InputCreateControllersSystem;
    /// InputClearControllersSystem compares it with user ids.
    /// </summary>
    [Input, Game]
    public sealed class InputControllerIdComponent : IComponent {
        public int Value;
    }

    [Input]
    public sealed class InputUiControllerComponent : IComponent {
        /// <summary>
        /// The per-player InputUiController created for this entity's id.
        /// </summary>
        public IInputUiController Value;
    }

    [Input]
    public sealed class InputMoveComponent : IComponent {
        /// <summary>
        /// The player's movement input as a 2D vector.
        /// </summary>
        public Vector2 Value;
    }

    [Input]
    public sealed class InputLeftRightComponent : IComponent {
        public LeftRightDirection direction;
    }

    /// <summary>
    /// Components from here to the end carry no data and act only as flags.
    /// </summary>
    [Input]
    public sealed class InputConfirmComponent : IComponent { }

    [Input]
    public sealed class InputChangeTargetNextComponent : IComponent { }

    [Input]
    public sealed class InputChangeTargetPreviousComponent : IComponent { }

    [Input]
    public sealed class InputDashActionComponent : IComponent { }

    [Input]
    public sealed class InputSwapWeaponActionComponent : IComponent { }

    [Input]
    public sealed class InputInteractComponent : IComponent { }

    [Input]
    public sealed class InputAlternativeInteractComponent : IComponent { }

    [Input]
    public sealed class InputDropWeaponActionComponent : IComponent { }

    [Input]
    public sealed class InputJoinActionComponent : IComponent { }

    [Input]
    public sealed class InputOptionsActionComponent : IComponent { }

    [Input]
    public sealed class InputDropSpecialActionComponent : IComponent { }

    [Input]
    public sealed class InputSwapSpecialActionComponent : IComponent { }

    [Input]
    public sealed class InputUseSpecialActionComponent : IComponent { }

    [Input]
    public sealed class InputCancelActionComponent : IComponent { }
    
    [Input]
    public sealed class InputShootActionComponent : IComponent { }

    [Input]
    public sealed class InputDisconnectActionComponent : IComponent { }
}
