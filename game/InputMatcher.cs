/// <summary>
/// Provides one cached single-component matcher per Input component, plus pass-through factories
/// for combined matchers. Each property builds its AllOf matcher on first read from the index in
/// InputComponentsLookup. It then attaches the name array so the matcher prints component names,
/// stores the matcher in its static field and returns that same instance afterwards. The context's
/// singleton accessors and any group query use these properties. The AllOf and AnyOf methods
/// combine indices or matchers into new matchers that are not cached.
/// </summary>
public sealed class InputMatcher {
    /// <summary>
    /// Each field stays null until its property is first read. It then holds that property's
    /// matcher for as long as the type is loaded, shared by every context instance.
    /// </summary>
    private static Entitas.IMatcher<InputEntity> _matcherDestroyed;
    private static Entitas.IMatcher<InputEntity> _matcherId;
    private static Entitas.IMatcher<InputEntity> _matcherInputAllowChangingController;
    private static Entitas.IMatcher<InputEntity> _matcherInputAlternativeInteract;
    private static Entitas.IMatcher<InputEntity> _matcherInputCancelAction;
    private static Entitas.IMatcher<InputEntity> _matcherInputChangeTargetNext;
    private static Entitas.IMatcher<InputEntity> _matcherInputChangeTargetPrevious;
    private static Entitas.IMatcher<InputEntity> _matcherInputConfirm;
    private static Entitas.IMatcher<InputEntity> _matcherInputController;
    private static Entitas.IMatcher<InputEntity> _matcherInputControllerId;
    private static Entitas.IMatcher<InputEntity> _matcherInputDashAction;
    private static Entitas.IMatcher<InputEntity> _matcherInputDisconnectAction;
    private static Entitas.IMatcher<InputEntity> _matcherInputDropSpecialAction;
    private static Entitas.IMatcher<InputEntity> _matcherInputDropWeaponAction;
    private static Entitas.IMatcher<InputEntity> _matcherInputInteract;
    private static Entitas.IMatcher<InputEntity> _matcherInputJoinAction;
    private static Entitas.IMatcher<InputEntity> _matcherInputLeftRight;
    private static Entitas.IMatcher<InputEntity> _matcherInputLockAllInputs;
    private static Entitas.IMatcher<InputEntity> _matcherInputMove;
    private static Entitas.IMatcher<InputEntity> _matcherInputOptionsAction;
    private static Entitas.IMatcher<InputEntity> _matcherInputShootAction;
    private static Entitas.IMatcher<InputEntity> _matcherInputSwapSpecialAction;
    private static Entitas.IMatcher<InputEntity> _matcherInputSwapWeaponAction;
    private static Entitas.IMatcher<InputEntity> _matcherInputUiController;
    private static Entitas.IMatcher<InputEntity> _matcherInputUseSpecialAction;
    private static Entitas.IMatcher<InputEntity> _matcherNonUserInput;
    private static Entitas.IMatcher<InputEntity> _matcherSwitchInputOptions;
    private static Entitas.IMatcher<InputEntity> _matcherSwitchInputShowApplet;

    /// <summary>
    /// Matches entities holding index 0, the Destroyed component. Its getter shows the lazy pattern
    /// that every property below repeats with its own index.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> Destroyed {
        get {
            // The null check makes construction happen only on the first read; later reads go
            // straight to the return.
            if (_matcherDestroyed == null) {
                // AllOf returns an interface type, so the result is cast to the concrete Matcher
                // to reach the componentNames setter.
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.Destroyed);
                // Without names the matcher would describe itself by a bare index such as 0 rather
                // than "Destroyed".
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            // Returning the cached instance means repeated GetGroup calls pass the same matcher
            // object each time.
            return _matcherDestroyed;
        }
    }

    /// <summary>
    /// Matches entities holding index 1, the Id component.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> Id {
        get {
            if (_matcherId == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.Id);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherId = matcher;
            }

            return _matcherId;
        }
    }

    /// <summary>
    /// Index 2. InputContext reads its single flag entity through this matcher.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputAllowChangingController {
        get {
            if (_matcherInputAllowChangingController == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputAllowChangingController);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputAllowChangingController = matcher;
            }

            return _matcherInputAllowChangingController;
        }
    }

    /// <summary>
    /// Index 3. Any entity carrying InputAlternativeInteractComponent matches, whatever else it
    /// holds.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputAlternativeInteract {
        get {
            if (_matcherInputAlternativeInteract == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputAlternativeInteract);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputAlternativeInteract = matcher;
            }

            return _matcherInputAlternativeInteract;
        }
    }

    /// <summary>
    /// Index 4. Extra components on the entity do not stop the match, because the matcher lists
    /// only this one index.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputCancelAction {
        get {
            if (_matcherInputCancelAction == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputCancelAction);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputCancelAction = matcher;
            }

            return _matcherInputCancelAction;
        }
    }

    /// <summary>
    /// Index 5. With InputChangeTargetPrevious at index 6, AnyOf over both matches an entity
    /// holding either one.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputChangeTargetNext {
        get {
            if (_matcherInputChangeTargetNext == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputChangeTargetNext);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputChangeTargetNext = matcher;
            }

            return _matcherInputChangeTargetNext;
        }
    }

    /// <summary>
    /// Index 6. AllOf of this and InputController (8) matches only entities holding both 6 and 8.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputChangeTargetPrevious {
        get {
            if (_matcherInputChangeTargetPrevious == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputChangeTargetPrevious);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputChangeTargetPrevious = matcher;
            }

            return _matcherInputChangeTargetPrevious;
        }
    }

    /// <summary>
    /// Index 7, the InputConfirm component.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputConfirm {
        get {
            if (_matcherInputConfirm == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputConfirm);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputConfirm = matcher;
            }

            return _matcherInputConfirm;
        }
    }

    /// <summary>
    /// Index 8. InputControllerId at index 9 is a separate matcher, so an entity with only one of
    /// the two matches only that one.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputController {
        get {
            if (_matcherInputController == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputController);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputController = matcher;
            }

            return _matcherInputController;
        }
    }

    /// <summary>
    /// Index 9, built and cached like the others on first read.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputControllerId {
        get {
            if (_matcherInputControllerId == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputControllerId);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputControllerId = matcher;
            }

            return _matcherInputControllerId;
        }
    }

    /// <summary>
    /// Index 10, the InputDashAction component.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputDashAction {
        get {
            if (_matcherInputDashAction == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputDashAction);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputDashAction = matcher;
            }

            return _matcherInputDashAction;
        }
    }

    /// <summary>
    /// Index 11. Its name in the matcher output comes from componentNames[11].
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputDisconnectAction {
        get {
            if (_matcherInputDisconnectAction == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputDisconnectAction);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputDisconnectAction = matcher;
            }

            return _matcherInputDisconnectAction;
        }
    }

    /// <summary>
    /// Index 12. InputDropWeaponAction at 13 is distinct, so drop-special and drop-weapon entities
    /// form separate groups.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputDropSpecialAction {
        get {
            if (_matcherInputDropSpecialAction == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputDropSpecialAction);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputDropSpecialAction = matcher;
            }

            return _matcherInputDropSpecialAction;
        }
    }

    /// <summary>
    /// Index 13, the InputDropWeaponAction component.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputDropWeaponAction {
        get {
            if (_matcherInputDropWeaponAction == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputDropWeaponAction);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputDropWeaponAction = matcher;
            }

            return _matcherInputDropWeaponAction;
        }
    }

    /// <summary>
    /// Index 14. The alternative-interact component has its own index, 3, and is not matched here.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputInteract {
        get {
            if (_matcherInputInteract == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputInteract);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputInteract = matcher;
            }

            return _matcherInputInteract;
        }
    }

    /// <summary>
    /// Index 15, the InputJoinAction component.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputJoinAction {
        get {
            if (_matcherInputJoinAction == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputJoinAction);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputJoinAction = matcher;
            }

            return _matcherInputJoinAction;
        }
    }

    /// <summary>
    /// Index 16, the InputLeftRight component.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputLeftRight {
        get {
            if (_matcherInputLeftRight == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputLeftRight);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputLeftRight = matcher;
            }

            return _matcherInputLeftRight;
        }
    }

    /// <summary>
    /// Index 17. InputContext finds its single lock flag entity through this matcher.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputLockAllInputs {
        get {
            if (_matcherInputLockAllInputs == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputLockAllInputs);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputLockAllInputs = matcher;
            }

            return _matcherInputLockAllInputs;
        }
    }

    /// <summary>
    /// Index 18. For example, AllOf(InputController, InputMove) narrows to entities holding both 8
    /// and 18.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputMove {
        get {
            if (_matcherInputMove == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputMove);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputMove = matcher;
            }

            return _matcherInputMove;
        }
    }

    /// <summary>
    /// Index 19, the InputOptionsAction component.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputOptionsAction {
        get {
            if (_matcherInputOptionsAction == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputOptionsAction);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputOptionsAction = matcher;
            }

            return _matcherInputOptionsAction;
        }
    }

    /// <summary>
    /// Index 20, the InputShootAction component.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputShootAction {
        get {
            if (_matcherInputShootAction == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputShootAction);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputShootAction = matcher;
            }

            return _matcherInputShootAction;
        }
    }

    /// <summary>
    /// Index 21. InputSwapWeaponAction at 22 has its own matcher.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputSwapSpecialAction {
        get {
            if (_matcherInputSwapSpecialAction == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputSwapSpecialAction);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputSwapSpecialAction = matcher;
            }

            return _matcherInputSwapSpecialAction;
        }
    }

    /// <summary>
    /// Index 22, the InputSwapWeaponAction component.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputSwapWeaponAction {
        get {
            if (_matcherInputSwapWeaponAction == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputSwapWeaponAction);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputSwapWeaponAction = matcher;
            }

            return _matcherInputSwapWeaponAction;
        }
    }

    /// <summary>
    /// Index 23, the InputUiController component.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputUiController {
        get {
            if (_matcherInputUiController == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputUiController);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputUiController = matcher;
            }

            return _matcherInputUiController;
        }
    }

    /// <summary>
    /// Index 24, the InputUseSpecialAction component.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> InputUseSpecialAction {
        get {
            if (_matcherInputUseSpecialAction == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.InputUseSpecialAction);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherInputUseSpecialAction = matcher;
            }

            return _matcherInputUseSpecialAction;
        }
    }

    /// <summary>
    /// Index 25. It backs InputContext.nonUserInputEntity and the Set, Replace and Remove methods
    /// for that component.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> NonUserInput {
        get {
            if (_matcherNonUserInput == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.NonUserInput);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherNonUserInput = matcher;
            }

            return _matcherNonUserInput;
        }
    }

    /// <summary>
    /// Index 26. It backs InputContext.switchInputOptionsEntity.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> SwitchInputOptions {
        get {
            if (_matcherSwitchInputOptions == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.SwitchInputOptions);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherSwitchInputOptions = matcher;
            }

            return _matcherSwitchInputOptions;
        }
    }

    /// <summary>
    /// Index 27, the last index, one below TotalComponents. It backs
    /// InputContext.isSwitchInputShowApplet.
    /// </summary>
    public static Entitas.IMatcher<InputEntity> SwitchInputShowApplet {
        get {
            if (_matcherSwitchInputShowApplet == null) {
                var matcher = (Entitas.Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.SwitchInputShowApplet);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherSwitchInputShowApplet = matcher;
            }

            return _matcherSwitchInputShowApplet;
        }
    }

    /// <summary>
    /// Builds a new matcher from raw indices on every call, with no caching here. For example,
    /// AllOf(InputComponentsLookup.InputController, InputComponentsLookup.InputMove) matches
    /// entities holding both 8 and 18.
    /// </summary>
    public static Entitas.IAllOfMatcher<InputEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<InputEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines matchers such as InputMatcher.InputController and InputMatcher.InputMove, and
    /// matches entities that hold every listed component.
    /// </summary>
    public static Entitas.IAllOfMatcher<InputEntity> AllOf(params Entitas.IMatcher<InputEntity>[] matchers) {
        return Entitas.Matcher<InputEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Matches entities holding at least one listed index. For example, AnyOf(5, 6) matches an
    /// entity that holds only InputChangeTargetPrevious.
    /// </summary>
    public static Entitas.IAnyOfMatcher<InputEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<InputEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Matcher form of AnyOf. Like the other three factories, it returns a new instance on each
    /// call instead of a cached one.
    /// </summary>
    public static Entitas.IAnyOfMatcher<InputEntity> AnyOf(params Entitas.IMatcher<InputEntity>[] matchers) {
        return Entitas.Matcher<InputEntity>.AnyOf(matchers);
    }
}
