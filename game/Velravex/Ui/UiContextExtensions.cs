/*
 * Two factory helpers for Ui context entities that differ only in the isDestroyed flag.
 */
namespace Velravex.Ui
{
    public static class UiContextExtensions
    {
        public static UiEntity CreateUiDataEntity(this UiContext context)
        {
            var entity = context.CreateEntity();
            // The data entity is flagged destroyed from creation, unlike CreateUiListenerEntity.
            entity.isDestroyed = true;
            return entity;
        }

        public static UiEntity CreateUiListenerEntity(this UiContext context)
        {
            var entity = context.CreateEntity();
            return entity;
        }
    }
}
