/*
 * Unique state component holding the camera settings, set by CameraSettings.RegisterSettings.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State, Unique]
    public sealed class CameraSettingsComponent : IComponent
    {
        public CameraSettings Value;
    }
}
