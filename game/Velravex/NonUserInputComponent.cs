/*
 * Unique Input component holding the system-player UI controller created at startup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex {
    [Input, Unique]
    public sealed class NonUserInputComponent : IComponent {
        public IInputUiController Value;
    }
}
