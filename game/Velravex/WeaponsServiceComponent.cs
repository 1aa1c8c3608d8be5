/*
 * Unique state-context component holding the WeaponsService, read elsewhere as
 * state.weaponsService.Value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State, Unique]
    public sealed class WeaponsServiceComponent : IComponent
    {
        public WeaponsService Value;
    }
}
