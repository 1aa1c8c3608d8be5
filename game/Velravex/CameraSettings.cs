using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Gameplay camera settings; registers itself on the state settings entity.
    /// </summary>
    public class CameraSettings : StateSettings
    {
        [SerializeField] private BoundsOffset playerBoundsFromCameraEdge;

        /// <summary>
        /// Margins kept between players and the camera view edges.
        /// </summary>
        public BoundsOffset PlayerBoundsFromCameraEdge => playerBoundsFromCameraEdge;

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddCameraSettings(this);
        }
    }
}
