using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Creates the room entrance entity for the entrance piece of a room prefab. It acts on every enable, since
    /// generated rooms take their entrance from a pool.
    /// </summary>
    public class RoomEntranceCreator : MonoBehaviour
    {
        [SerializeField]
        private RoomEntranceView view;

        private void OnEnable()
        {
            var entranceEntity = Contexts.sharedInstance.game.CreateEntity();
            entranceEntity.AddViewInstance(gameObject);
            entranceEntity.AddPosition(transform.position);
            entranceEntity.isRoomEntrance = true;
            entranceEntity.AddRoomEntranceView(view);
        }
    }
}
