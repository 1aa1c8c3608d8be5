/// <summary>
/// Creates and holds Input entities, and gives context-level access to five components that live on
/// a single entity each: three flags and two components with values. Every accessor finds its
/// entity through GetGroup with the matching InputMatcher and GetSingleEntity, which returns null
/// when no entity matches. A flag is set by creating a new entity and cleared by destroying the
/// entity that carries it. A valued component uses Set to create, Replace to create or update, and
/// Remove to destroy.
/// </summary>
public sealed class InputContext : Entitas.Context<InputEntity> {

    /// <summary>
    /// Sizes entities for 28 components and starts creation numbering at 0. Each entity is made
    /// through the given factory, with SafeAERC reference tracking attached.
    /// </summary>
    public InputContext()
        : base(
            InputComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Input",
                InputComponentsLookup.componentNames,
                InputComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.SafeAERC(entity),
            () => new InputEntity()
        ) {
    }

    public InputEntity inputAllowChangingControllerEntity { get { return GetGroup(InputMatcher.InputAllowChangingController).GetSingleEntity(); } }
    public bool isInputAllowChangingController {
        get { return inputAllowChangingControllerEntity != null; }
        set {
            var entity = inputAllowChangingControllerEntity;
            // Acts only when the requested state differs from the current one. Setting true twice
            // creates one entity, and setting false with no entity does nothing.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isInputAllowChangingController = true;
                } else {
                    // Destroys the whole entity, not just the flag, so any other component added
                    // to that entity is lost too.
                    entity.Destroy();
                }
            }
        }
    }

    public InputEntity inputLockAllInputsEntity { get { return GetGroup(InputMatcher.InputLockAllInputs).GetSingleEntity(); } }
    public bool isInputLockAllInputs {
        get { return inputLockAllInputsEntity != null; }
        set {
            var entity = inputLockAllInputsEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isInputLockAllInputs = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public InputEntity nonUserInputEntity { get { return GetGroup(InputMatcher.NonUserInput).GetSingleEntity(); } }
    /// <summary>
    /// Requires hasNonUserInput to be true. With no matching entity the entity is null, and reading
    /// its component throws.
    /// </summary>
    public Velravex.NonUserInputComponent nonUserInput { get { return nonUserInputEntity.nonUserInput; } }
    public bool hasNonUserInput { get { return nonUserInputEntity != null; } }

    public InputEntity SetNonUserInput(Velravex.IInputUiController newValue) {
        // Refuses a second entity, because GetSingleEntity on the group would then fail. Callers
        // that may already have one use ReplaceNonUserInput.
        if (hasNonUserInput) {
            throw new Entitas.EntitasException("Could not set NonUserInput!\n" + this + " already has an entity with Velravex.NonUserInputComponent!",
                "You should check if the context already has a nonUserInputEntity before setting it or use context.ReplaceNonUserInput().");
        }
        var entity = CreateEntity();
        entity.AddNonUserInput(newValue);
        return entity;
    }

    /// <summary>
    /// Creates the entity on the first call and swaps the value on the existing entity afterwards,
    /// so it never reaches the exception in SetNonUserInput.
    /// </summary>
    public void ReplaceNonUserInput(Velravex.IInputUiController newValue) {
        var entity = nonUserInputEntity;
        if (entity == null) {
            entity = SetNonUserInput(newValue);
        } else {
            entity.ReplaceNonUserInput(newValue);
        }
    }

    /// <summary>
    /// Destroys the entity carrying the component. With none present, the call throws on the null
    /// entity.
    /// </summary>
    public void RemoveNonUserInput() {
        nonUserInputEntity.Destroy();
    }

    public InputEntity switchInputOptionsEntity { get { return GetGroup(InputMatcher.SwitchInputOptions).GetSingleEntity(); } }
    public Velravex.SwitchInputOptionsComponent switchInputOptions { get { return switchInputOptionsEntity.switchInputOptions; } }
    public bool hasSwitchInputOptions { get { return switchInputOptionsEntity != null; } }

    /// <summary>
    /// Keeps the same single-entity rule as SetNonUserInput, here for a SwitchAppletWrapper value.
    /// </summary>
    public InputEntity SetSwitchInputOptions(Velravex.SwitchAppletWrapper newValue) {
        if (hasSwitchInputOptions) {
            throw new Entitas.EntitasException("Could not set SwitchInputOptions!\n" + this + " already has an entity with Velravex.SwitchInputOptionsComponent!",
                "You should check if the context already has a switchInputOptionsEntity before setting it or use context.ReplaceSwitchInputOptions().");
        }
        var entity = CreateEntity();
        entity.AddSwitchInputOptions(newValue);
        return entity;
    }

    public void ReplaceSwitchInputOptions(Velravex.SwitchAppletWrapper newValue) {
        var entity = switchInputOptionsEntity;
        if (entity == null) {
            entity = SetSwitchInputOptions(newValue);
        } else {
            entity.ReplaceSwitchInputOptions(newValue);
        }
    }

    /// <summary>
    /// Like RemoveNonUserInput, this needs hasSwitchInputOptions to be true first.
    /// </summary>
    public void RemoveSwitchInputOptions() {
        switchInputOptionsEntity.Destroy();
    }

    public InputEntity switchInputShowAppletEntity { get { return GetGroup(InputMatcher.SwitchInputShowApplet).GetSingleEntity(); } }
    /// <summary>
    /// Setting true and then false creates and then destroys one entity, leaving the context as it
    /// was.
    /// </summary>
    public bool isSwitchInputShowApplet {
        get { return switchInputShowAppletEntity != null; }
        set {
            var entity = switchInputShowAppletEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isSwitchInputShowApplet = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
}
