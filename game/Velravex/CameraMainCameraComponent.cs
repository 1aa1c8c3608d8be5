/*
 * Unique game component holding the main Unity camera; only one entity can have it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Game, Unique]
    public sealed class CameraMainCameraComponent : IComponent
    {
        public UnityEngine.Camera Value;
    }
}
