public sealed partial class UiContext {

    /// <summary>
    /// GetSingleEntity yields null when no entity carries Ui, and throws if several do.
    /// </summary>
    public UiEntity uiEntity { get { return GetGroup(UiMatcher.Ui).GetSingleEntity(); } }
    public bool isUi
    {
        get { return uiEntity != null; }
        set
        {
            var entity = uiEntity;
            // Acts only when the requested state differs from the current one.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isUi = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
}
