using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Creates the room exit entity for the exit piece of a room prefab: closed, and not interactable until the room
    /// completes. It acts on every enable, since generated rooms take their exit from a pool.
    /// </summary>
    public class RoomExitCreator : MonoBehaviour
    {
        [SerializeField]
        private RoomExitView view;

        private void OnEnable()
        {
            var exitEntity = Contexts.sharedInstance.game.CreateEntity();
            exitEntity.AddViewInstance(gameObject);
            exitEntity.AddPosition(transform.position);
            exitEntity.isRoomExit = true;
            exitEntity.AddRoomExitView(view);
            exitEntity.isInteractable = false;
            exitEntity.AddInteractableHandler(new RoomExitInteractionHandler());
        }
    }
}
