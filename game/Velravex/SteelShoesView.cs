using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// The steel shoes drawn on an actor while it wears them.
    /// </summary>
    public class SteelShoesView : MonoBehaviour
    {
        [SerializeField] private GameObject shoes;

        public void SetVisible(bool visible)
        {
            (shoes != null ? shoes : gameObject).SetActive(visible);
        }
    }
}
