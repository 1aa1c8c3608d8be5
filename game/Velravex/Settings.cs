/*
 * Base for settings assets that register themselves on an entity.
 */
using Entitas;
using Sirenix.OdinInspector;

namespace Velravex
{
    public abstract class Settings<T> : SerializedScriptableObject where T : IEntity
    {
        public abstract void RegisterSettings(T entity);
    }
}
