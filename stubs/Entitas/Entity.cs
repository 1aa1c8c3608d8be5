// Stand-in for Entitas.Entity, IEntity, IComponent, AERC and ContextInfo (Entitas ECS): entities with indexed components, pools and change events.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Entitas
{
    /// <summary>Marker for every component class.</summary>
    public interface IComponent
    {
    }

    public delegate void EntityComponentChanged(IEntity entity, int index, IComponent component);
    public delegate void EntityComponentReplaced(IEntity entity, int index, IComponent previousComponent, IComponent newComponent);
    public delegate void EntityEvent(IEntity entity);

    public class EntitasException : Exception
    {
        public EntitasException(string message, string hint)
            : base(hint != null ? message + "\n" + hint : message)
        {
        }
    }

    /// <summary>Name, component names and component types of a context.</summary>
    public class ContextInfo
    {
        public readonly string name;
        public readonly string[] componentNames;
        public readonly Type[] componentTypes;

        public ContextInfo(string name, string[] componentNames, Type[] componentTypes)
        {
            this.name = name;
            this.componentNames = componentNames;
            this.componentTypes = componentTypes;
        }
    }

    /// <summary>Automatic entity reference counting: who keeps an entity from being reused.</summary>
    public interface IAERC
    {
        int retainCount { get; }
        void Retain(object owner);
        void Release(object owner);
    }

    /// <summary>Reference counting that tracks its owners and refuses double retains and stray releases.</summary>
    public sealed class SafeAERC : IAERC
    {
        readonly IEntity _entity;
        readonly HashSet<object> _owners = new HashSet<object>();

        public SafeAERC(IEntity entity)
        {
            _entity = entity;
        }

        public int retainCount => _owners.Count;

        public void Retain(object owner)
        {
            if (!_owners.Add(owner))
            {
                throw new EntitasException("'" + owner + "' cannot retain " + _entity + "!", "The entity is already retained by this object.");
            }
        }

        public void Release(object owner)
        {
            if (!_owners.Remove(owner))
            {
                throw new EntitasException("'" + owner + "' cannot release " + _entity + "!", "The entity was not retained by this object.");
            }
        }
    }

    public interface IEntity : IAERC
    {
        event EntityComponentChanged OnComponentAdded;
        event EntityComponentChanged OnComponentRemoved;
        event EntityComponentReplaced OnComponentReplaced;
        event EntityEvent OnEntityReleased;
        event EntityEvent OnDestroyEntity;

        int creationIndex { get; }
        bool isEnabled { get; }

        void Initialize(int creationIndex, int totalComponents, Stack<IComponent>[] componentPools, ContextInfo contextInfo = null, IAERC aerc = null);
        void Reactivate(int creationIndex);

        IComponent GetComponent(int index);
        bool HasComponent(int index);
        bool HasComponents(int[] indices);
        bool HasAnyComponent(int[] indices);

        void Destroy();
        void InternalDestroy();
        void RemoveAllOnEntityReleasedHandlers();
    }

    /// <summary>
    /// Holds one slot per component index. Adding, replacing and removing raise the events the
    /// owning context uses to keep its groups current; removed and replaced components go back to
    /// the pool of their index, which all entities of the context share.
    /// </summary>
    public class Entity : IEntity
    {
        public event EntityComponentChanged OnComponentAdded;
        public event EntityComponentChanged OnComponentRemoved;
        public event EntityComponentReplaced OnComponentReplaced;
        public event EntityEvent OnEntityReleased;
        public event EntityEvent OnDestroyEntity;

        int _creationIndex;
        bool _isEnabled;
        IComponent[] _components;
        Stack<IComponent>[] _componentPools;
        ContextInfo _contextInfo;
        IAERC _aerc;
        IComponent[] _componentsCache;

        public int totalComponents => _components.Length;
        public int creationIndex => _creationIndex;
        public bool isEnabled => _isEnabled;
        public ContextInfo contextInfo => _contextInfo;
        public int retainCount => _aerc.retainCount;

        public void Initialize(int creationIndex, int totalComponents, Stack<IComponent>[] componentPools, ContextInfo contextInfo = null, IAERC aerc = null)
        {
            Reactivate(creationIndex);
            _components = new IComponent[totalComponents];
            // In this stub a null componentPools gives the entity its own set of pools, so
            // components it releases are not shared with other entities. Entitas stores the
            // argument as given.
            _componentPools = componentPools ?? new Stack<IComponent>[totalComponents];
            // In this stub a null contextInfo stays null, unlike Entitas, which builds a default
            // ContextInfo. ComponentName then falls back to printing the bare index number.
            _contextInfo = contextInfo;
            _aerc = aerc ?? new SafeAERC(this);
        }

        public void Reactivate(int creationIndex)
        {
            _creationIndex = creationIndex;
            _isEnabled = true;
        }

        /// <summary>Throws when the entity is destroyed or already has a component at this index.</summary>
        public void AddComponent(int index, IComponent component)
        {
            CheckEnabled("add", index);
            if (HasComponent(index))
            {
                throw new EntitasException("Cannot add component '" + ComponentName(index) + "' to " + this + "!",
                    "You should check if an entity already has the component before adding it or use entity.ReplaceComponent().");
            }

            _components[index] = component;
            _componentsCache = null;
            OnComponentAdded?.Invoke(this, index, component);
        }

        /// <summary>Throws when the entity is destroyed or has no component at this index.</summary>
        public void RemoveComponent(int index)
        {
            CheckEnabled("remove", index);
            if (!HasComponent(index))
            {
                throw new EntitasException("Cannot remove component '" + ComponentName(index) + "' from " + this + "!",
                    "You should check if an entity has the component before removing it.");
            }
            ReplaceInternal(index, null);
        }

        /// <summary>Adds the component when the slot is empty, otherwise swaps it in and raises OnComponentReplaced.</summary>
        public void ReplaceComponent(int index, IComponent component)
        {
            CheckEnabled("replace", index);
            if (HasComponent(index))
            {
                ReplaceInternal(index, component);
            }
            else if (component != null)
            {
                AddComponent(index, component);
            }
        }

        void CheckEnabled(string action, int index)
        {
            if (!_isEnabled)
            {
                throw new EntitasException("Cannot " + action + " component '" + ComponentName(index) + "' on " + this + "!",
                    "The entity was destroyed; only enabled entities can change.");
            }
        }

        void ReplaceInternal(int index, IComponent replacement)
        {
            var previous = _components[index];
            if (replacement == previous)
            {
                OnComponentReplaced?.Invoke(this, index, previous, replacement);
                return;
            }

            _components[index] = replacement;
            _componentsCache = null;
            if (replacement != null)
            {
                OnComponentReplaced?.Invoke(this, index, previous, replacement);
            }
            else
            {
                OnComponentRemoved?.Invoke(this, index, previous);
            }
            GetComponentPool(index).Push(previous);
        }

        public IComponent GetComponent(int index) => _components[index];

        public IComponent[] GetComponents() => _componentsCache ?? (_componentsCache = _components.Where(c => c != null).ToArray());

        public bool HasComponent(int index) => _components[index] != null;

        public bool HasComponents(int[] indices)
        {
            foreach (var index in indices)
            {
                if (_components[index] == null)
                {
                    return false;
                }
            }
            return true;
        }

        public bool HasAnyComponent(int[] indices)
        {
            foreach (var index in indices)
            {
                if (_components[index] != null)
                {
                    return true;
                }
            }
            return false;
        }

        public void RemoveAllComponents()
        {
            for (int i = 0; i < _components.Length; i++)
            {
                if (_components[i] != null)
                {
                    ReplaceInternal(i, null);
                }
            }
        }

        /// <summary>The pool shared by every entity of the context for this component index.</summary>
        public Stack<IComponent> GetComponentPool(int index)
        {
            return _componentPools[index] ?? (_componentPools[index] = new Stack<IComponent>());
        }

        /// <summary>A pooled instance when one is free (it keeps its old values), otherwise a new one.</summary>
        public IComponent CreateComponent(int index, Type type)
        {
            var pool = GetComponentPool(index);
            return pool.Count > 0 ? pool.Pop() : (IComponent)Activator.CreateInstance(type);
        }

        public void Retain(object owner) => _aerc.Retain(owner);

        public void Release(object owner)
        {
            _aerc.Release(owner);
            if (_aerc.retainCount == 0)
            {
                OnEntityReleased?.Invoke(this);
            }
        }

        /// <summary>Asks the owning context to destroy this entity.</summary>
        public void Destroy()
        {
            if (!_isEnabled)
            {
                throw new EntitasException("Cannot destroy " + this + "!", "The entity is already destroyed.");
            }
            OnDestroyEntity?.Invoke(this);
        }

        /// <summary>Called by the context: disables the entity, removes its components and drops the handlers.</summary>
        public void InternalDestroy()
        {
            _isEnabled = false;
            RemoveAllComponents();
            OnComponentAdded = null;
            OnComponentReplaced = null;
            OnComponentRemoved = null;
            OnDestroyEntity = null;
        }

        public void RemoveAllOnEntityReleasedHandlers() => OnEntityReleased = null;

        /// <summary>For example "Entity_12(Position(3.5, 1), Health(10), Player)".</summary>
        public override string ToString()
        {
            var sb = new StringBuilder("Entity_").Append(_creationIndex).Append('(');
            var components = GetComponents();
            for (int i = 0; i < components.Length; i++)
            {
                sb.Append(i > 0 ? ", " : "").Append(DescribeComponent(components[i]));
            }
            return sb.Append(')').ToString();
        }

        /// <summary>The component's own ToString if it has one, else its short type name and public field values.</summary>
        static string DescribeComponent(IComponent component)
        {
            var type = component.GetType();
            if (type.GetMethod("ToString", Type.EmptyTypes).DeclaringType != typeof(object))
            {
                return component.ToString();
            }

            var name = type.Name;
            if (name.EndsWith("Component", StringComparison.Ordinal) && name.Length > "Component".Length)
            {
                name = name.Substring(0, name.Length - "Component".Length);
            }

            var fields = type.GetFields(BindingFlags.Public | BindingFlags.Instance);
            if (fields.Length == 0)
            {
                return name;
            }
            var values = new string[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                values[i] = fields[i].GetValue(component)?.ToString() ?? "null";
            }
            return name + "(" + string.Join(", ", values) + ")";
        }

        string ComponentName(int index)
        {
            var names = _contextInfo?.componentNames;
            return names != null && index >= 0 && index < names.Length ? names[index] : index.ToString();
        }
    }
}
