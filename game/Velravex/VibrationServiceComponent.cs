/*
 * Unique state-context component holding the IVibrationService instance.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State, Unique]
    public sealed class VibrationServiceComponent : IComponent
    {
        public IVibrationService Value;
    }
}
