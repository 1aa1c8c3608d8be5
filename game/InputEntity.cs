public sealed partial class InputEntity : Entitas.Entity, IDestroyedEntity, IIdEntity, IInputControllerIdEntity, Velravex.IDestroyableEntity, Entitas.IEntity, Entitas.IAERC
{
    /// <summary>
    /// The flag lives only in whether a component sits at index 0, so the getter is a presence
    /// check and the setter attaches or detaches that component; nothing else on the entity records
    /// it.
    /// </summary>
    public bool isDestroyed
    {
        get { return HasComponent(0); }

        set
        {
            // Checking the current state first matters because Entitas' AddComponent throws when
            // the index is already occupied and RemoveComponent throws when it is empty. For
            // example, setting true twice: the second call sees HasComponent(0) already true and
            // leaves the entity untouched, so no add or remove happens.
            if (value != isDestroyed)
            {
                var index = 0;
                if (value)
                {
                    // Entitas keeps one stack of spare components per index, and RemoveComponent
                    // pushes the detached instance onto it. Turning the flag back on therefore
                    // reuses that instance. When the stack count is 0, the shared static instance
                    // is used instead, so no allocation is needed either way.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : destroyedComponent;

                    // In Entitas, AddComponent also raises the entity's component-added event,
                    // which is how groups matching index 0 learn that this entity now carries the
                    // flag.
                    AddComponent(index, component);
                }
                else
                {
                    // Detaching at index 0 hands the instance back to the pool that
                    // GetComponentPool(0) returns, which is where the true branch above finds it
                    // next time.
                    RemoveComponent(index);
                }
            }
        }
    }
}

public partial class InputEntity
{

    /// <summary>
    /// The cast assumes index 1 holds a Velravex.IdComponent. Entitas' GetComponent throws when the
    /// index is empty, so callers should test hasId before reading.
    /// </summary>
    public Velravex.IdComponent id { get { return (Velravex.IdComponent)GetComponent(1); } }
    public bool hasId { get { return HasComponent(1); } }

    /// <summary>
    /// CreateComponent may return a recycled instance from the index-1 pool, so value is assigned
    /// every time rather than relying on a default. AddComponent throws if an id is already
    /// present; use ReplaceId to overwrite one.
    /// </summary>
    public void AddId(int newValue) {
        var index = 1;
        var component = (Velravex.IdComponent)CreateComponent(index, typeof(Velravex.IdComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A new or pooled component is built and swapped in instead of editing the current one in
    /// place. ReplaceComponent adds it if the index is empty, otherwise replaces the old one and
    /// returns that to the pool. Installing a new instance is what lets Entitas raise its replaced
    /// event; writing id.value directly would change the number without notifying anyone.
    /// </summary>
    public void ReplaceId(int newValue) {
        var index = 1;
        var component = (Velravex.IdComponent)CreateComponent(index, typeof(Velravex.IdComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas when no id is attached, so guard with hasId when presence is uncertain.
    /// </summary>
    public void RemoveId() {
        RemoveComponent(1);
    }
}

public sealed partial class InputEntity
{
    /// <summary>
    /// Fallback instance for the isDestroyed setter when the index-0 pool is empty. It is static,
    /// so every InputEntity that gets the flag from an empty pool is handed this same object. Only
    /// its presence is read back, through HasComponent.
    /// </summary>
    static readonly Velravex.DestroyedComponent destroyedComponent = new Velravex.DestroyedComponent();

    /// <summary>
    /// This static and the five below are the empty-pool fallbacks for the flags at indices 2
    /// through 7, each used only by the setter of the matching name.
    /// </summary>
    static readonly Velravex.InputAllowChangingControllerComponent inputAllowChangingControllerComponent = new Velravex.InputAllowChangingControllerComponent();
    static readonly Velravex.InputAlternativeInteractComponent inputAlternativeInteractComponent = new Velravex.InputAlternativeInteractComponent();
    static readonly Velravex.InputCancelActionComponent inputCancelActionComponent = new Velravex.InputCancelActionComponent();
    static readonly Velravex.InputChangeTargetNextComponent inputChangeTargetNextComponent = new Velravex.InputChangeTargetNextComponent();
    static readonly Velravex.InputChangeTargetPreviousComponent inputChangeTargetPreviousComponent = new Velravex.InputChangeTargetPreviousComponent();
    static readonly Velravex.InputConfirmComponent inputConfirmComponent = new Velravex.InputConfirmComponent();

    /// <summary>
    /// Same guarded add/remove scheme as isDestroyed, at index 2. The getter's HasComponent(2) and
    /// the setter's index must stay equal; if only one changed, reading the flag would report a
    /// different component than writing it sets.
    /// </summary>
    public bool isInputAllowChangingController
    {
        get { return HasComponent(2); }
        set
        {
            if (value != isInputAllowChangingController)
            {
                // Index 2 selects both the pool consulted and the slot written, so a reused
                // instance always comes from this flag's own pool.
                var index = 2;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : inputAllowChangingControllerComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Index 3; setting it to its current value is a no-op because of the comparison inside the
    /// setter.
    /// </summary>
    public bool isInputAlternativeInteract
    {
        get { return HasComponent(3); }
        set
        {
            if (value != isInputAlternativeInteract)
            {
                var index = 3;
                if (value)
                {
                    // An instance popped here was left by an earlier false assignment at index 3,
                    // since RemoveComponent returns components to the pool of the same index.
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : inputAlternativeInteractComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Index 4. Clearing the flag on an entity that lacks it is safe because the equality check
    /// skips RemoveComponent, which would otherwise throw.
    /// </summary>
    public bool isInputCancelAction
    {
        get { return HasComponent(4); }
        set
        {
            if (value != isInputCancelAction)
            {
                var index = 4;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : inputCancelActionComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Index 5. The getter and setter each hard-code 5, so both must move together if indices are
    /// renumbered.
    /// </summary>
    public bool isInputChangeTargetNext
    {
        get { return HasComponent(5); }
        set
        {
            if (value != isInputChangeTargetNext)
            {
                var index = 5;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : inputChangeTargetNextComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Index 6; on true with an empty pool, the static inputChangeTargetPreviousComponent is
    /// attached.
    /// </summary>
    public bool isInputChangeTargetPrevious
    {
        get { return HasComponent(6); }
        set
        {
            if (value != isInputChangeTargetPrevious)
            {
                var index = 6;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : inputChangeTargetPreviousComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Index 7, the last of the flags whose fallbacks are declared in this block.
    /// </summary>
    public bool isInputConfirm
    {
        get { return HasComponent(7); }
        set
        {
            if (value != isInputConfirm)
            {
                var index = 7;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : inputConfirmComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }
}

public partial class InputEntity
{

    /// <summary>
    /// Reads the component at index 8 and throws in Entitas when none is present; check
    /// hasInputController first.
    /// </summary>
    public Velravex.InputControllerComponent inputController { get { return (Velravex.InputControllerComponent)GetComponent(8); } }
    public bool hasInputController { get { return HasComponent(8); } }

    /// <summary>
    /// ControllerType is assigned after CreateComponent so a pooled instance cannot keep the type
    /// from its previous use. Calling this while index 8 is occupied throws; ReplaceInputController
    /// covers that case.
    /// </summary>
    public void AddInputController(Velravex.InputControllerType newControllerType) {
        var index = 8;
        var component = (Velravex.InputControllerComponent)CreateComponent(index, typeof(Velravex.InputControllerComponent));
        component.ControllerType = newControllerType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not a controller component is already present, since ReplaceComponent adds
    /// when the index is empty.
    /// </summary>
    public void ReplaceInputController(Velravex.InputControllerType newControllerType) {
        var index = 8;
        var component = (Velravex.InputControllerComponent)CreateComponent(index, typeof(Velravex.InputControllerComponent));
        component.ControllerType = newControllerType;
        ReplaceComponent(index, component);
    }

    public void RemoveInputController() {
        RemoveComponent(8);
    }
}

public partial class InputEntity
{

    /// <summary>
    /// Index 9 is separate from index 8, so an entity can carry a controller id with or without a
    /// controller type.
    /// </summary>
    public Velravex.InputControllerIdComponent inputControllerId { get { return (Velravex.InputControllerIdComponent)GetComponent(9); } }
    public bool hasInputControllerId { get { return HasComponent(9); } }

    /// <summary>
    /// The int is stored exactly as given. Nothing here checks its range or whether another entity
    /// uses the same value.
    /// </summary>
    public void AddInputControllerId(int newValue) {
        var index = 9;
        var component = (Velravex.InputControllerIdComponent)CreateComponent(index, typeof(Velravex.InputControllerIdComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a freshly filled component, so observers of index 9 see a replacement even if
    /// newValue equals the old value.
    /// </summary>
    public void ReplaceInputControllerId(int newValue) {
        var index = 9;
        var component = (Velravex.InputControllerIdComponent)CreateComponent(index, typeof(Velravex.InputControllerIdComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInputControllerId() {
        RemoveComponent(9);
    }
}

public sealed partial class InputEntity
{

    /// <summary>
    /// Empty-pool fallbacks for the flags at indices 10 through 15. Like the earlier statics, each
    /// is shared by every entity that takes it.
    /// </summary>
    static readonly Velravex.InputDashActionComponent inputDashActionComponent = new Velravex.InputDashActionComponent();
    static readonly Velravex.InputDisconnectActionComponent inputDisconnectActionComponent = new Velravex.InputDisconnectActionComponent();
    static readonly Velravex.InputDropSpecialActionComponent inputDropSpecialActionComponent = new Velravex.InputDropSpecialActionComponent();
    static readonly Velravex.InputDropWeaponActionComponent inputDropWeaponActionComponent = new Velravex.InputDropWeaponActionComponent();
    static readonly Velravex.InputInteractComponent inputInteractComponent = new Velravex.InputInteractComponent();
    static readonly Velravex.InputJoinActionComponent inputJoinActionComponent = new Velravex.InputJoinActionComponent();

    /// <summary>
    /// Index 10, toggled with the same pool-or-static add and guarded remove as the other flags.
    /// </summary>
    public bool isInputDashAction
    {
        get { return HasComponent(10); }
        set
        {
            if (value != isInputDashAction)
            {
                var index = 10;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : inputDashActionComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Index 11; the value comparison means repeated true or false writes never reach AddComponent
    /// or RemoveComponent twice.
    /// </summary>
    public bool isInputDisconnectAction
    {
        get { return HasComponent(11); }
        set
        {
            if (value != isInputDisconnectAction)
            {
                var index = 11;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : inputDisconnectActionComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Index 12. The pool is consulted only on the false-to-true transition.
    /// </summary>
    public bool isInputDropSpecialAction
    {
        get { return HasComponent(12); }
        set
        {
            if (value != isInputDropSpecialAction)
            {
                var index = 12;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : inputDropSpecialActionComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Index 13; the getter and setter both use 13, and both must change together.
    /// </summary>
    public bool isInputDropWeaponAction
    {
        get { return HasComponent(13); }
        set
        {
            if (value != isInputDropWeaponAction)
            {
                var index = 13;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : inputDropWeaponActionComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Index 14; when the pool is empty, the shared inputInteractComponent is attached.
    /// </summary>
    public bool isInputInteract
    {
        get { return HasComponent(14); }
        set
        {
            if (value != isInputInteract)
            {
                var index = 14;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : inputInteractComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Index 15, the last flag served by the statics in this block.
    /// </summary>
    public bool isInputJoinAction
    {
        get { return HasComponent(15); }
        set
        {
            if (value != isInputJoinAction)
            {
                var index = 15;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : inputJoinActionComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }
}

public partial class InputEntity
{

    /// <summary>
    /// Index 16 holds a direction value. Reading it throws in Entitas when absent, so pair it with
    /// hasInputLeftRight.
    /// </summary>
    public Velravex.InputLeftRightComponent inputLeftRight { get { return (Velravex.InputLeftRightComponent)GetComponent(16); } }
    public bool hasInputLeftRight { get { return HasComponent(16); } }

    /// <summary>
    /// The direction comes from Velravex.LeftRightDirection. The value is stored exactly as passed, and
    /// nothing here checks it.
    /// </summary>
    public void AddInputLeftRight(Velravex.LeftRightDirection newDirection) {
        var index = 16;
        var component = (Velravex.InputLeftRightComponent)CreateComponent(index, typeof(Velravex.InputLeftRightComponent));
        component.direction = newDirection;
        AddComponent(index, component);
    }

    /// <summary>
    /// Unlike AddInputLeftRight, this succeeds whether or not a direction is already attached. The
    /// previous component goes back to the index-16 pool.
    /// </summary>
    public void ReplaceInputLeftRight(Velravex.LeftRightDirection newDirection) {
        var index = 16;
        var component = (Velravex.InputLeftRightComponent)CreateComponent(index, typeof(Velravex.InputLeftRightComponent));
        component.direction = newDirection;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas when no direction is attached.
    /// </summary>
    public void RemoveInputLeftRight() {
        RemoveComponent(16);
    }
}

public sealed partial class InputEntity
{
    /// <summary>
    /// Empty-pool fallback for the flag at index 17, shared across entities.
    /// </summary>
    static readonly Velravex.InputLockAllInputsComponent inputLockAllInputsComponent = new Velravex.InputLockAllInputsComponent();

    /// <summary>
    /// Index 17. Setting it only attaches or detaches the component; nothing in this setter reads
    /// or changes any other input component on the entity.
    /// </summary>
    public bool isInputLockAllInputs
    {
        get { return HasComponent(17); }
        set
        {
            if (value != isInputLockAllInputs)
            {
                var index = 17;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : inputLockAllInputsComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }
}

public partial class InputEntity
{

    /// <summary>
    /// Vector2 is a struct, so the getter returns the component, and reading Value from it gives a
    /// copy of the stored vector.
    /// </summary>
    public Velravex.InputMoveComponent inputMove { get { return (Velravex.InputMoveComponent)GetComponent(18); } }
    public bool hasInputMove { get { return HasComponent(18); } }

    /// <summary>
    /// The vector is copied into the component field as given; nothing here normalizes or clamps
    /// it. Throws in Entitas if index 18 is already occupied.
    /// </summary>
    public void AddInputMove(UnityEngine.Vector2 newValue) {
        var index = 18;
        var component = (Velravex.InputMoveComponent)CreateComponent(index, typeof(Velravex.InputMoveComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updating movement every frame should go through this method rather than Add, because Add
    /// throws once a move component exists. Each call installs a new or pooled instance and
    /// recycles the old one.
    /// </summary>
    public void ReplaceInputMove(UnityEngine.Vector2 newValue) {
        var index = 18;
        var component = (Velravex.InputMoveComponent)CreateComponent(index, typeof(Velravex.InputMoveComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas if no move component is attached.
    /// </summary>
    public void RemoveInputMove() {
        RemoveComponent(18);
    }
}

public sealed partial class InputEntity
{

    /// <summary>
    /// Empty-pool fallback for the flag at index 19.
    /// </summary>
    static readonly Velravex.InputOptionsActionComponent inputOptionsActionComponent = new Velravex.InputOptionsActionComponent();

    /// <summary>
    /// Index 19; the getter's HasComponent(19) must match the setter's index.
    /// </summary>
    public bool isInputOptionsAction
    {
        get { return HasComponent(19); }
        set
        {
            if (value != isInputOptionsAction)
            {
                var index = 19;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : inputOptionsActionComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }
}

public sealed partial class InputEntity
{

    /// <summary>
    /// Fallbacks for the three flags at indices 20 to 22, each paired with the setter of the same
    /// name.
    /// </summary>
    static readonly Velravex.InputShootActionComponent inputShootActionComponent = new Velravex.InputShootActionComponent();
    static readonly Velravex.InputSwapSpecialActionComponent inputSwapSpecialActionComponent = new Velravex.InputSwapSpecialActionComponent();
    static readonly Velravex.InputSwapWeaponActionComponent inputSwapWeaponActionComponent = new Velravex.InputSwapWeaponActionComponent();

    /// <summary>
    /// Index 20. After a false write, the detached instance is pooled and reused on the next true
    /// write.
    /// </summary>
    public bool isInputShootAction
    {
        get { return HasComponent(20); }
        set
        {
            if (value != isInputShootAction)
            {
                var index = 20;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : inputShootActionComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Index 21; writes matching the current state leave the entity unchanged.
    /// </summary>
    public bool isInputSwapSpecialAction
    {
        get { return HasComponent(21); }
        set
        {
            if (value != isInputSwapSpecialAction)
            {
                var index = 21;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : inputSwapSpecialActionComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Index 22, the last of the three flags in this block.
    /// </summary>
    public bool isInputSwapWeaponAction
    {
        get { return HasComponent(22); }
        set
        {
            if (value != isInputSwapWeaponAction)
            {
                var index = 22;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : inputSwapWeaponActionComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }
}

public partial class InputEntity
{

    /// <summary>
    /// Index 23 holds an IInputUiController reference. Reading it throws in Entitas when absent.
    /// </summary>
    public Velravex.InputUiControllerComponent inputUiController { get { return (Velravex.InputUiControllerComponent)GetComponent(23); } }
    public bool hasInputUiController { get { return HasComponent(23); } }

    /// <summary>
    /// Only the reference is stored, so the component points at the caller's object rather than a
    /// copy of it. Throws if index 23 is already occupied.
    /// </summary>
    public void AddInputUiController(Velravex.IInputUiController newValue) {
        var index = 23;
        var component = (Velravex.InputUiControllerComponent)CreateComponent(index, typeof(Velravex.InputUiControllerComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or replaces at index 23. The old component returns to the pool, but the object it
    /// referred to is not touched here.
    /// </summary>
    public void ReplaceInputUiController(Velravex.IInputUiController newValue) {
        var index = 23;
        var component = (Velravex.InputUiControllerComponent)CreateComponent(index, typeof(Velravex.InputUiControllerComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInputUiController() {
        RemoveComponent(23);
    }
}

public sealed partial class InputEntity
{

    /// <summary>
    /// Empty-pool fallback for the flag at index 24.
    /// </summary>
    static readonly Velravex.InputUseSpecialActionComponent inputUseSpecialActionComponent = new Velravex.InputUseSpecialActionComponent();

    /// <summary>
    /// Index 24, using the same pool-or-static add and guarded remove as every other flag property
    /// here.
    /// </summary>
    public bool isInputUseSpecialAction
    {
        get { return HasComponent(24); }
        set
        {
            if (value != isInputUseSpecialAction)
            {
                var index = 24;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : inputUseSpecialActionComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }
}

public partial class InputEntity
{

    /// <summary>
    /// Index 25 also holds an IInputUiController, but in a slot separate from index 23, so an
    /// entity can have either one, both or neither.
    /// </summary>
    public Velravex.NonUserInputComponent nonUserInput { get { return (Velravex.NonUserInputComponent)GetComponent(25); } }
    public bool hasNonUserInput { get { return HasComponent(25); } }

    /// <summary>
    /// Stores the reference unchanged, with no null check. Throws in Entitas if index 25 is already
    /// present.
    /// </summary>
    public void AddNonUserInput(Velravex.IInputUiController newValue) {
        var index = 25;
        var component = (Velravex.NonUserInputComponent)CreateComponent(index, typeof(Velravex.NonUserInputComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when index 25 is empty and otherwise replaces, returning the old component to its pool.
    /// </summary>
    public void ReplaceNonUserInput(Velravex.IInputUiController newValue) {
        var index = 25;
        var component = (Velravex.NonUserInputComponent)CreateComponent(index, typeof(Velravex.NonUserInputComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveNonUserInput() {
        RemoveComponent(25);
    }
}

public partial class InputEntity
{

    /// <summary>
    /// Index 26 holds a SwitchAppletWrapper. Reading it throws in Entitas when absent, so test
    /// hasSwitchInputOptions first.
    /// </summary>
    public Velravex.SwitchInputOptionsComponent switchInputOptions { get { return (Velravex.SwitchInputOptionsComponent)GetComponent(26); } }
    public bool hasSwitchInputOptions { get { return HasComponent(26); } }

    /// <summary>
    /// The wrapper reference is assigned after CreateComponent so a pooled instance cannot keep an
    /// earlier wrapper.
    /// </summary>
    public void AddSwitchInputOptions(Velravex.SwitchAppletWrapper newValue) {
        var index = 26;
        var component = (Velravex.SwitchInputOptionsComponent)CreateComponent(index, typeof(Velravex.SwitchInputOptionsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Installing a new or pooled instance lets Entitas report the change as a replacement at index
    /// 26.
    /// </summary>
    public void ReplaceSwitchInputOptions(Velravex.SwitchAppletWrapper newValue) {
        var index = 26;
        var component = (Velravex.SwitchInputOptionsComponent)CreateComponent(index, typeof(Velravex.SwitchInputOptionsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSwitchInputOptions() {
        RemoveComponent(26);
    }
}

public sealed partial class InputEntity
{

    /// <summary>
    /// Empty-pool fallback for the flag at index 27.
    /// </summary>
    static readonly Velravex.SwitchInputShowAppletComponent switchInputShowAppletComponent = new Velravex.SwitchInputShowAppletComponent();

    /// <summary>
    /// Index 27 is the highest used in this file. Both the getter and the setter must keep using 27
    /// for the flag to read back what was written.
    /// </summary>
    public bool isSwitchInputShowApplet
    {
        get { return HasComponent(27); }
        set
        {
            if (value != isSwitchInputShowApplet)
            {
                var index = 27;
                if (value)
                {
                    var componentPool = GetComponentPool(index);
                    var component = (componentPool.Count > 0)
                            ? componentPool.Pop()
                            : switchInputShowAppletComponent;

                    AddComponent(index, component);
                }
                else
                {
                    RemoveComponent(index);
                }
            }
        }
    }
}
