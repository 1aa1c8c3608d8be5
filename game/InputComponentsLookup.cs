/// <summary>
/// Gives each component of the Input context a fixed integer index, 0 through 27, and keeps that
/// component's display name and runtime type in two arrays at the same index. InputContext passes
/// the count and both arrays to the Entitas base context. InputMatcher builds every matcher from
/// these indices and attaches the name array. Entities store components in slots addressed by these
/// numbers, so the constants, the name array and the type array must keep the same order and
/// length.
/// </summary>
public static class InputComponentsLookup {

    /// <summary>
    /// Indices follow the alphabetical order of the component names, so inserting a component
    /// shifts every later constant. Code holding a literal number instead of the constant would
    /// then point at a different component.
    /// </summary>
    public const int Destroyed = 0;
    public const int Id = 1;
    public const int InputAllowChangingController = 2;
    public const int InputAlternativeInteract = 3;
    public const int InputCancelAction = 4;
    public const int InputChangeTargetNext = 5;
    public const int InputChangeTargetPrevious = 6;
    public const int InputConfirm = 7;
    public const int InputController = 8;
    public const int InputControllerId = 9;
    public const int InputDashAction = 10;
    public const int InputDisconnectAction = 11;
    public const int InputDropSpecialAction = 12;
    public const int InputDropWeaponAction = 13;
    public const int InputInteract = 14;
    public const int InputJoinAction = 15;
    public const int InputLeftRight = 16;
    public const int InputLockAllInputs = 17;
    public const int InputMove = 18;
    public const int InputOptionsAction = 19;
    public const int InputShootAction = 20;
    public const int InputSwapSpecialAction = 21;
    public const int InputSwapWeaponAction = 22;
    public const int InputUiController = 23;
    public const int InputUseSpecialAction = 24;
    public const int NonUserInput = 25;
    public const int SwitchInputOptions = 26;
    public const int SwitchInputShowApplet = 27;

    /// <summary>
    /// Equals the highest index plus one (27 + 1). The context sizes each entity's component
    /// storage with it, so a smaller value would leave index 27 without a slot.
    /// </summary>
    public const int TotalComponents = 28;

    /// <summary>
    /// Entry i is the printable name for index i; for example, componentNames[18] is "InputMove".
    /// Matchers and the context info read their names from here, so an entry out of order would
    /// mislabel a component.
    /// </summary>
    public static readonly string[] componentNames = {
        "Destroyed",
        "Id",
        "InputAllowChangingController",
        "InputAlternativeInteract",
        "InputCancelAction",
        "InputChangeTargetNext",
        "InputChangeTargetPrevious",
        "InputConfirm",
        "InputController",
        "InputControllerId",
        "InputDashAction",
        "InputDisconnectAction",
        "InputDropSpecialAction",
        "InputDropWeaponAction",
        "InputInteract",
        "InputJoinAction",
        "InputLeftRight",
        "InputLockAllInputs",
        "InputMove",
        "InputOptionsAction",
        "InputShootAction",
        "InputSwapSpecialAction",
        "InputSwapWeaponAction",
        "InputUiController",
        "InputUseSpecialAction",
        "NonUserInput",
        "SwitchInputOptions",
        "SwitchInputShowApplet"
    };

    /// <summary>
    /// Entry i is the component class for index i; for example, componentTypes[8] is
    /// InputControllerComponent. It is passed with the names to ContextInfo so the context can
    /// describe each slot by its class.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(Velravex.DestroyedComponent),
        typeof(Velravex.IdComponent),
        typeof(Velravex.InputAllowChangingControllerComponent),
        typeof(Velravex.InputAlternativeInteractComponent),
        typeof(Velravex.InputCancelActionComponent),
        typeof(Velravex.InputChangeTargetNextComponent),
        typeof(Velravex.InputChangeTargetPreviousComponent),
        typeof(Velravex.InputConfirmComponent),
        typeof(Velravex.InputControllerComponent),
        typeof(Velravex.InputControllerIdComponent),
        typeof(Velravex.InputDashActionComponent),
        typeof(Velravex.InputDisconnectActionComponent),
        typeof(Velravex.InputDropSpecialActionComponent),
        typeof(Velravex.InputDropWeaponActionComponent),
        typeof(Velravex.InputInteractComponent),
        typeof(Velravex.InputJoinActionComponent),
        typeof(Velravex.InputLeftRightComponent),
        typeof(Velravex.InputLockAllInputsComponent),
        typeof(Velravex.InputMoveComponent),
        typeof(Velravex.InputOptionsActionComponent),
        typeof(Velravex.InputShootActionComponent),
        typeof(Velravex.InputSwapSpecialActionComponent),
        typeof(Velravex.InputSwapWeaponActionComponent),
        typeof(Velravex.InputUiControllerComponent),
        typeof(Velravex.InputUseSpecialActionComponent),
        typeof(Velravex.NonUserInputComponent),
        typeof(Velravex.SwitchInputOptionsComponent),
        typeof(Velravex.SwitchInputShowAppletComponent)
    };
}
