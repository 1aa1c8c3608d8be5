using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    /// <summary>
    /// Unique state component storing the running like total, raised by LikesHelper.
    /// </summary>
    [State]
    [Unique]
    public sealed class LikeVaultComponent : IComponent
    {
        public int Value;
    }
}
