using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

namespace Velravex.Features.Translation
{
    /// <summary>
    /// Holds information about the constant movement in a given direction with a given speed.
    /// Direction should be normalized.
    /// </summary>
    [Game]
    public sealed class TranslationComponent : IComponent
    {
        /// <summary>
        /// Constant-speed motion; Velocity is used as given, so a direction that is not normalized
        /// changes the actual speed.
        /// </summary>
        public Vector2 Direction;
        public float Velocity;
    }
}
