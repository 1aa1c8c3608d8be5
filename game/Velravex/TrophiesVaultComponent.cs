using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    /// <summary>
    /// Single integer held once on the state context, as Unique requires.
    /// </summary>
    [State, Unique]
    public sealed class TrophiesVaultComponent : IComponent
    {
        public int Value;
    }
}
