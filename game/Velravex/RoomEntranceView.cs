using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Room entrance; players spawn on its points, one per user in user order.
    /// </summary>
    public class RoomEntranceView : MonoBehaviour
    {
        [SerializeField] private List<Transform> spawnPositions = new List<Transform>();

        public IReadOnlyList<Transform> SpawnPositions => spawnPositions;
    }
}
