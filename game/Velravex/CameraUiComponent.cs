/*
 * Unique game component holding the Unity camera used for the UI.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Game, Unique]
    public sealed class CameraUiComponent : IComponent
    {
        public UnityEngine.Camera Value;
    }
}
