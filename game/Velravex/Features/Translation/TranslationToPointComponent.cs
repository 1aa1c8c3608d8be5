using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

namespace Velravex.Features.Translation
{
    /// <summary>
    /// Holds information about the movement from current position to end point.
    /// For the component to work TranslationComponent should NOT be added.
    /// If the MaxDistance was used to create this component, it may end before reaching EndPoint.
    /// </summary>
    [Game]
    public sealed class TranslationToPointComponent : IComponent
    {
        /// <summary>
        /// MaxDistance can stop the movement short of EndPoint, so EndPoint is not always where the
        /// entity ends up.
        /// </summary>
        public Vector2 EndPoint;
        public float Velocity;
        public float MaxDistance;
    }
}
