public sealed partial class UiContext : Entitas.Context<UiEntity> {

    /// <summary>
    /// Sizes entities for 65 slots, starts creation indices at 0, and gives each entity SafeAERC
    /// reference counting and a plain UiEntity instance.
    /// </summary>
    public UiContext()
        : base(
            UiComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Ui",
                UiComponentsLookup.componentNames,
                UiComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.SafeAERC(entity),
            () => new UiEntity()
        ) {
    }
}
