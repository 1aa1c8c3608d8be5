/*
 * Handles using, equipping and dropping an element; every call receives both the inventory entity
 * and the element entity.
 */
namespace Velravex {
    public interface IInventoryHandler {
        void HandleUse( GameEntity inventory, GameEntity element );
        void HandleEquip( GameEntity inventory, GameEntity element );
        void HandleDrop( GameEntity inventory, GameEntity element );
    }
}
