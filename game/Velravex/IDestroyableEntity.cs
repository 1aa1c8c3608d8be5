using Entitas;

namespace Velravex
{
    /// <summary>
    /// Entity type shared by all four contexts so DestroySystem can collect from each of them. Every
    /// implementer also implements IDestroyedEntity.
    /// </summary>
    public interface IDestroyableEntity : IEntity
    {
    }
}
