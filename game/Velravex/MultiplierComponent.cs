using Entitas;

namespace Velravex
{
    /// <summary>
    /// Base of multiplier components: the multiplier value and the id of the entity that applied it.
    /// </summary>
    public abstract class MultiplierComponent : IComponent
    {
        public float Value;
        public int OwnerId;
    }
}
