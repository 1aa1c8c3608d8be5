/*
 * Unique flag component in the Input context with no data.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex {
    [Input, Unique]
    public sealed class InputAllowChangingControllerComponent : IComponent {
        
    }
}
