// Stand-in for Entitas.EntityIndex / PrimaryEntityIndex (Entitas ECS): look entities up by a component value, kept current through a group.
using System;
using System.Collections.Generic;

namespace Entitas
{
    public interface IEntityIndex
    {
        string name { get; }

        void Activate();
        void Deactivate();
    }

    /// <summary>
    /// Listens to a group: members are indexed by the key taken from their component. For entities
    /// already in the group, the component passed to getKey is the one at the group's first index.
    /// </summary>
    public abstract class AbstractEntityIndex<TEntity, TKey> : IEntityIndex where TEntity : class, IEntity
    {
        protected readonly string _name;
        protected readonly IGroup<TEntity> _group;
        protected readonly Func<TEntity, IComponent, TKey> _getKey;

        protected AbstractEntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey)
        {
            _name = name;
            _group = group;
            _getKey = getKey;
            // Derived field initializers have already run, so the index can fill itself here.
            Activate();
        }

        public string name => _name;

        public void Activate()
        {
            _group.OnEntityAdded += OnEntityAdded;
            _group.OnEntityRemoved += OnEntityRemoved;
            IndexEntities();
        }

        public void Deactivate()
        {
            _group.OnEntityAdded -= OnEntityAdded;
            _group.OnEntityRemoved -= OnEntityRemoved;
            Clear();
        }

        void IndexEntities()
        {
            var indices = _group.matcher.indices;
            foreach (var entity in _group.GetEntities())
            {
                var component = indices.Length > 0 ? entity.GetComponent(indices[0]) : null;
                AddEntity(_getKey(entity, component), entity);
            }
        }

        void OnEntityAdded(IGroup<TEntity> group, TEntity entity, int index, IComponent component) => AddEntity(_getKey(entity, component), entity);

        void OnEntityRemoved(IGroup<TEntity> group, TEntity entity, int index, IComponent component) => RemoveEntity(_getKey(entity, component), entity);

        protected abstract void AddEntity(TKey key, TEntity entity);
        protected abstract void RemoveEntity(TKey key, TEntity entity);
        protected abstract void Clear();

        public override string ToString() => _name;
    }

    /// <summary>Many entities per key, for example GetEntitiesWithTeam.</summary>
    public class EntityIndex<TEntity, TKey> : AbstractEntityIndex<TEntity, TKey> where TEntity : class, IEntity
    {
        readonly Dictionary<TKey, HashSet<TEntity>> _index = new Dictionary<TKey, HashSet<TEntity>>();

        public EntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey)
            : base(name, group, getKey)
        {
        }

        /// <summary>The live set for the key (empty when nothing has it).</summary>
        public HashSet<TEntity> GetEntities(TKey key)
        {
            HashSet<TEntity> entities;
            if (!_index.TryGetValue(key, out entities))
            {
                entities = new HashSet<TEntity>();
                _index.Add(key, entities);
            }
            return entities;
        }

        protected override void AddEntity(TKey key, TEntity entity)
        {
            if (GetEntities(key).Add(entity))
            {
                entity.Retain(this);
            }
        }

        protected override void RemoveEntity(TKey key, TEntity entity)
        {
            if (GetEntities(key).Remove(entity))
            {
                entity.Release(this);
            }
        }

        protected override void Clear()
        {
            foreach (var entities in _index.Values)
            {
                foreach (var entity in entities)
                {
                    entity.Release(this);
                }
            }
            _index.Clear();
        }
    }

    /// <summary>At most one entity per key, for example GetEntityWithId.</summary>
    public class PrimaryEntityIndex<TEntity, TKey> : AbstractEntityIndex<TEntity, TKey> where TEntity : class, IEntity
    {
        readonly Dictionary<TKey, TEntity> _index = new Dictionary<TKey, TEntity>();

        public PrimaryEntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey)
            : base(name, group, getKey)
        {
        }

        /// <summary>The entity with this key, or null.</summary>
        public TEntity GetEntity(TKey key)
        {
            TEntity entity;
            _index.TryGetValue(key, out entity);
            return entity;
        }

        protected override void AddEntity(TKey key, TEntity entity)
        {
            if (_index.ContainsKey(key))
            {
                // Unlike Entitas, which throws its EntityIndexException (a subclass of
                // EntitasException) here, this stub throws a plain EntitasException, so only
                // handlers that catch EntitasException behave the same.
                throw new EntitasException("Entity for key '" + key + "' already exists!",
                    "Only one entity for a primary key is allowed.");
            }
            _index.Add(key, entity);
            entity.Retain(this);
        }

        protected override void RemoveEntity(TKey key, TEntity entity)
        {
            TEntity current;
            // Unlike Entitas, which removes the key whatever entity it maps to, this stub removes
            // and releases only when the key still maps to this same entity.
            if (_index.TryGetValue(key, out current) && current == entity)
            {
                _index.Remove(key);
                entity.Release(this);
            }
        }

        protected override void Clear()
        {
            foreach (var entity in _index.Values)
            {
                entity.Release(this);
            }
            _index.Clear();
        }
    }
}
