using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Names the kind of surface (a key of SurfacesSettings' map) that a surface obstacle's collider on the surfaces
    /// layer stands for.
    /// </summary>
    public class SurfaceView : MonoBehaviour
    {
        [SerializeField] private Surface surface;

        public Surface Surface => surface;
    }
}
