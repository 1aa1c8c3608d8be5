using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Root object that holds a run's generated rooms and their pooled elements; it lives for the
    /// whole run.
    /// </summary>
    public class RoomContainer : MonoBehaviour
    {
        [SerializeField] private ContainersGeneratorData containers;

        public ContainersGeneratorData Containers => containers;
    }
}
